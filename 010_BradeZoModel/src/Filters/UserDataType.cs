namespace BradeZo.Model.Filters
{
	/// <summary>
	/// Allow to filter which userdata may be snapshot
	/// </summary>
	[System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
	public enum UserDataType
	{
		/// <summary>
		/// All stands for every other member, so snapshot filters should test for it before the
		/// specific types.
		/// </summary>
		All,

		Mark,

		Annotation,

		Route,

		Circle,

		Area,

		Line,

		OwnShipTrack,

		AisTrack,

		ArpaTrack,

		Catch,

		Photo,
    }
}
