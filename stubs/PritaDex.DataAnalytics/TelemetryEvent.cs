// Stand-in for the analytics client: an event is made and nothing is sent anywhere.
namespace PritaDex.DataAnalytics
{
    public class TelemetryEvent
    {
        private TelemetryEvent(string name, string category, double value)
        {
            Name = name;
            Category = category;
            Value = value;
        }

        public string Name { get; }
        public string Category { get; }
        public double Value { get; }

        public static TelemetryEvent Create(string name, string category, double value)
        {
            return new TelemetryEvent(name, category, value);
        }
    }
}
