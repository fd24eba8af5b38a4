namespace BradeZo.Core.Web
{
	/// <summary>
	/// Provides list of available compression encoding types.
	/// </summary>
	public enum CompressionEncodingType
	{
		/// <summary>
		/// Deflate compression encoding type.
		/// </summary>
		Deflate,

		/// <summary>
		/// Gzip compression encoding type.
		/// </summary>
		Gzip
	}
}
