namespace GarroTra.DataAnalytics
{
    /// <summary>
    /// One analytics event. Creating it sends nothing.
    /// </summary>
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string name, string category, int value)
        {
            return new TelemetryEvent();
        }
    }
}
