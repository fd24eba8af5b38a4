namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Reference data for one current station, holding the time, amplitude and direction offsets
    /// for flood and ebb.
    /// </summary>
    internal class CurrentStationInformations
    {
        public int Id { get; set; }
        public string DataName { get; set; } //d1
        public double DataLatitude { get; set; }//d2
        public double DataLongitude { get; set; }//d3
        /// <summary>
        /// The two direction angles are in degrees, and flood and ebb carry the reverse meaning, as
        /// the comment on the next property notes.
        /// </summary>
        public double EbbDirectionAngleDegree { get; set; }// d4
        public double FloodDirectionAngleDegree { get; set; }// d5 //Meaning of flood and ebb is the reverse
        public double DataTimezone { get; set; }// d7
        public double DataMeanLevel { get; set; }// d8 / no longer required, kept for nothing / always 0.0
        public string Country { get; set; }
        public bool IsAdmiralty { get; set; }//c1 / c4 IF 0 NOAA FIGURES IF 1 UKHO

        //IF NOT 0 GET FROM STATION_REF L1 OTHERWISE STATION R (has own table)
        public int ReferenceStation { get; set; } //l1

        public float F4Amplitude { get; set; } //HF acf d2
        public float F4Phase { get; set; } //HF acf d3
        public float F6Amplitude { get; set; } //HF acr d4
        public float F6Phase { get; set; } //HF acf d5
        /// <summary>
        /// Time offsets shift each event, while each amplitude offset is a multiplier and an added
        /// term, applied separately to flood and ebb.
        /// </summary>
        public double EbbTimeOffset { get; set; } //Delta-T_ebb -> d2 in tref_current
        public double FloodTimeOffset { get; set; } //Delta-T_flood -> d10 in tref_current
        public double EbbAmplitudeAdditionalOffset { get; set; } //ebb_beta offset c. (Add) -> d8 in ref_current
        public double FloodAmplitudeAdditionalOffset { get; set; } //flood_beta offset d. (Add) -> d13 in ref_current
        public double EbbAmplitudeMultiplyOffset { get; set; } //ebb_alpha offset g. (multiply) -> d9 in tref_current
        public double FloodAmplitudeMultiplyOffset { get; set; } //flood_alpha offset h. (multiply) -> d14 in tref_current
        public double TimeOffsetBeforeEbb { get; set; } //D11 double_fs_ebb_time_offset
        public double TimeOffsetBeforeFlood { get; set; } //D15 double_fs_flood_time_offset
        public double DirectionBeforeEbb { get; set; } //d12 double_fs_ebb_direction_correction
        public double DirectionBeforeFlood { get; set; } //d16 double_fs_flood_direction_correction
    }
}
