/*
 * Builds telemetry events with a category label and sends them through the logger. The shorter
 * overload sends with Normal behaviour.
 */
using BradeZo.Core.Telemetry;
using BradeZo.Framework;


namespace TZCompanion.Services
{
    public class TelemetryHelper
    {
        public static void SendEvent(TelemetryEventType eventType, string eventName, string eventProperty = null)
        {
                SendEvent(eventType, eventName, TelemetryEventBehavior.Normal, eventProperty);
        }
        
        public static void SendEvent(TelemetryEventType eventType, string eventName, TelemetryEventBehavior eventBehavior, string eventProperty =null)
        {
            string label = string.Empty;
            // UX maps to "UX"; STATS and any other value map to "STATS".
            switch (eventType)
            {
                case TelemetryEventType.UX:
                    label = "UX";
                    break;
                case TelemetryEventType.STATS:
                default:
                    label = "STATS";
                    break;
            }
            // For example, UX with "OpenChart" gives an event named "UX_OpenChart", with label
            // "UX" and property "OpenChart"; "value" is set only when eventProperty is not null.
            var telemetryEvent = new TelemetryEvent(label + "_" + eventName, eventBehavior)
            {
                ["label"] = label,
                ["property"] = eventName
            };
            if (eventProperty != null)
            {
                telemetryEvent["value"] = eventProperty;
            }

            Logger.SendTelemetry(telemetryEvent);
        }
    }
}
