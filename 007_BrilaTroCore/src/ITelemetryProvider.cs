/*
 * Telemetry contract: tracks named events with optional string properties and numeric metrics,
 * plus views.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BrilaTro.Core
{
    public interface ITelemetryProvider
    {
        void TrackEvent(string name, IDictionary<string, string>? properties = null, IDictionary<string, double>? metrics = null);
        void TrackView();
    }
}
