namespace GarroTra.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// One combo box entry: key, shown text and value.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayText, T value)
        {
            Key = key;
            DisplayText = displayText;
            Value = value;
        }

        public string Key { get; }

        public string DisplayText { get; }

        public T Value { get; }
    }
}
