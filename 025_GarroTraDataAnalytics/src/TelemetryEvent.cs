namespace GarroTra.DataAnalytics
{
    /// <summary>
    /// One analytics event. Creating it sends nothing.
    /// </summary>
    public class TelemetryEvent
    {
        public string Name { get; }
        public string Category { get; }
        public int Value { get; }

        private TelemetryEvent(string name, string category, int value)
        {
            Name = name;
            Category = category;
            Value = value;
        }

        public static TelemetryEvent Create(string name, string category, int value)
        {
            return new TelemetryEvent(name, category, value);
        }
    }
}
