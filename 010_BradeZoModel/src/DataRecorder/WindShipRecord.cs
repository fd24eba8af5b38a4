/*
 * Holds one recorded sample of true wind angle, true wind speed, speed through water, speed over
 * ground and date.
 */
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.DataRecorder
{
	public class WindShipRecord
	{
		/// <summary>
		/// The two shorter constructors chain to the full one and pass Empty for each value they do
		/// not take.
		/// </summary>
		public WindShipRecord(Angle twa, Speed speedThroughWater)
			: this(twa, Speed.Empty, speedThroughWater, Speed.Empty, Date.Empty)
		{
		}

		public WindShipRecord()
			: this(Angle.Empty, Speed.Empty, Speed.Empty, Speed.Empty, Date.Empty)
		{
		}

		public WindShipRecord(Angle twa, Speed tws, Speed speedThroughWater, Speed sog, Date date)
		{
			Twa = twa;
			Tws = tws;
			SpeedThroughWater = speedThroughWater;
			Sog = sog;
			RecordDate = date;
		}

		public Angle Twa { get; set; }
		public Speed Tws { get; set; }
		public Speed SpeedThroughWater { get; set; }
		public Speed Sog { get; set; }
		public Date RecordDate { get; set; }
	}
}
