/*
 * Carries one telemetry item: its type, name, optional text, and optional string properties and
 * numeric metrics.
 */
namespace BrilaTro
{
    public class Telemetry
    {
        public TelemetryType Type { get; set; }
        public string Name { get; set; }
        public string? Other { get; set; }
        public IDictionary<string, string>? Properties { get; set; }
        public IDictionary<string, double>? Metrics { get; set; }

        public Telemetry()
        {
        }

        /// <summary>
        /// Other is never set here, and Properties and Metrics stay null unless they are passed in.
        /// </summary>
        public Telemetry(TelemetryType type, string name, IDictionary<string, string>? properties = null, IDictionary<string, double>? metrics = null)
        {
            Type = type;
            Name = name;
            Properties = properties;
            Metrics = metrics;
        }
    }
}
