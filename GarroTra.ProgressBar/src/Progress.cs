namespace GarroTra.ProgressBar
{
    /// <summary>
    /// State of the shared progress window.
    /// </summary>
    public static class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        /// <summary>
        /// The progress window opened next shows no Cancel button.
        /// </summary>
        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
