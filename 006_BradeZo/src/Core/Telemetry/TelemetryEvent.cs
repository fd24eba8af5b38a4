/*
 * Holds a named event with free-form string properties. The indexer returns an empty string for a
 * missing key instead of throwing, and its setter adds the key or replaces its value.
 */
using System.Collections.Generic;
using System.Linq;
namespace BradeZo.Core.Telemetry
{
	public class TelemetryEvent
	{
		public string Name { get; protected set; }

		public TelemetryEventBehavior Behavior { get; }

		/// <summary>
		/// Additional properties related to Event dispatching usualy indicated in free text.
		/// </summary>
		public IDictionary<string, string> Properties { get; }


		public TelemetryEvent(string name) : this(name, TelemetryEventBehavior.Normal) { }

		public TelemetryEvent(string name, TelemetryEventBehavior behavior)
		{
			Name = name;
			Behavior = behavior;
			Properties = new Dictionary<string, string>();
		}

		public string this[string propertyKey]
		{
			get
			{
				string value;

				return Properties.TryGetValue(propertyKey, out value) ? value : string.Empty;
			}
			set
			{
				Properties[propertyKey] = value;
			}

		}

		/// <summary>
		/// Formats the name followed by key=value pairs joined by "; ". For example, an event named
		/// Start gives "Start (os=win; mode=x)" with two properties and "Start ()" with none.
		/// </summary>
		public override string ToString()
		{
			return Name + " (" + string.Join("; ", Properties.Select(kvp => kvp.Key + "=" + kvp.Value)) + ")";
		}
	}
}
