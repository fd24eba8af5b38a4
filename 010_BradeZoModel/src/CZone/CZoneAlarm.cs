/*
 * Describes one alarm with its channel, device, name, id, active and acknowledged flags and
 * severity, and builds a short display label from the three text parts.
 */
using System.Text;

namespace BradeZo.Model.CZone
{
	public class CZoneAlarm
	{
		#region SeverityAlternatives enum
		public enum SeverityAlternatives
		{
			SIO = 0,
			Warning,
			Standard,
			Important,
			Critical,
			None,
		}
		#endregion

		public string ChannelName { get; set; }
		public string DeviceName { get; set; }
		public string Name { get; set; }
		public uint UniqueId { get; set; }
		public bool Active { get; set; }
		public bool Acknoledged { get; set; }
		public SeverityAlternatives Severity { get; set; }

		/// <summary>
		/// Joins the non-empty parts in the order ChannelName, Name, DeviceName with " - " between
		/// them, then cuts anything over 40 characters to its first 40 plus "...". For example, a
		/// 45-character join becomes 43 characters. Any exception yields "-", and three empty parts
		/// yield an empty string.
		/// </summary>
		public string FullName
		{
			get
			{
				string fullName;
				try
				{
					StringBuilder sb = new StringBuilder();
					bool hasString = false;
					if (!string.IsNullOrEmpty(ChannelName))
					{
						sb.Append(ChannelName);
						hasString = true;
					}
					if (!string.IsNullOrEmpty(Name))
					{
						if (hasString)
						{
							sb.Append(" - ");
						}
						sb.Append(Name);
						hasString = true;
					}
					if (!string.IsNullOrEmpty(DeviceName))
					{
						if (hasString)
						{
							sb.Append(" - ");
						}
						sb.Append(DeviceName);
					}
					fullName = sb.ToString();
					if (fullName.Length > 40)
					{
						fullName = fullName.Substring(0, 40) + "...";
					}
				}
				catch
				{
					fullName = "-";
				}
				return fullName;
			}
		}
	}
}
