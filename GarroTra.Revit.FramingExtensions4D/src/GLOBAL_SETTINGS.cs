using GarroTra.Common.Model;

namespace GarroTra.Revit.FramingExtensions4D
{
    /// <summary>
    /// Settings that apply to the whole add-in.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree and leaves the tabs' visibility as it is.
        /// </summary>
        public static bool OPEN_ALL_TREE;

        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Beginner;
    }
}
