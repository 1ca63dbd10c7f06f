using GarroTra.Revit.FramingExtensions4D.Classes.Mark;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One block of noggings; Index counts the blocks from 0.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// Suffix of the block's caption, by the same rule as the nogging rows.
        /// </summary>
        public string GetIndexString() => NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(Index);
    }
}
