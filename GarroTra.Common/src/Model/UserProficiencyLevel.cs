namespace GarroTra.Common.Model
{
    /// <summary>
    /// The user's skill level; beginners get a reduced set of options.
    /// </summary>
    public enum UserProficiencyLevel
    {
        Beginner
    }
}
