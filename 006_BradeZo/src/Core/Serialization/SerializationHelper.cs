namespace BradeZo.Core.Serialization
{
	using System;
	using System.Reflection;
	using System.Text;
	using System.IO;
	using System.IO.Compression;
	using System.Globalization;

	/// <summary>
	/// Object useful to do serialization tasks.
	/// </summary>
	public static class SerializationHelper
	{
		#region Fields

		private static Func<string, ISuperFileWriter> _SuperFileWriterFactory;
		private static Func<string, ISuperBinaryFileWriter> _SuperBinaryFileWriterFactory;
		private static Func<string, ISuperBinaryFileReader> _SuperBinaryFileReaderFactory;

		#endregion

		#region Public methods

		/// <summary>
		/// Initialize SerailzationHelper.
		/// </summary>
		/// <param name="superFileWriterFactory"></param>
		/// <param name="superBinaryFileWriterFactory"></param>
		/// <param name="superBinaryFileReaderFactory"></param>
		public static void Initialize(
			Func<string, ISuperFileWriter> superFileWriterFactory,
			Func<string, ISuperBinaryFileWriter> superBinaryFileWriterFactory,
			Func<string, ISuperBinaryFileReader> superBinaryFileReaderFactory)
		{
			_SuperFileWriterFactory = superFileWriterFactory;
			_SuperBinaryFileWriterFactory = superBinaryFileWriterFactory;
			_SuperBinaryFileReaderFactory = superBinaryFileReaderFactory;
		}

		/// <summary>
		/// Write a file with provided zipped flag and stream buffer.
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="useZippedFormat"></param>
		/// <param name="streamBuffer"></param>
		/// <exception cref="BradeZoException">Raised when an error occurs.</exception>
		public static void WriteFile(string filePath, bool useZippedFormat, byte[] streamBuffer)
		{
			// Write
			if (useZippedFormat == false)
			{
				// Standard text format

				var buffer = new char[1024];
				// The factories must be set through Initialize before any write or read, or the
				// call throws a NullReferenceException.
				using (var superFileWriter = _SuperFileWriterFactory(filePath))
				{
					using (var stream1 = new MemoryStream(streamBuffer))
					using (var sr = new StreamReader(stream1))
					{
						// Reads in 1024-character chunks, decoding streamBuffer with the
						// StreamReader default of UTF-8 unless a byte order mark says otherwise.
						while (!sr.EndOfStream)
						{
							var bufferSize = 1024;
							var lengthRead = sr.Read(buffer, 0, bufferSize);
							if (lengthRead == 0)
								break;

							var buffer2 = new string(buffer, 0, lengthRead);
							superFileWriter.Write(buffer2);
						}
					}
				}
			}
			else
			{
				// Zipped format

				var bufferAsString = streamBuffer;
				using (var outStream = new MemoryStream())
				{
					// The gzip stream must be disposed before outStream.ToArray(), since disposing
					// flushes the final compressed block and footer.
					using (var gzipStream = new GZipStream(outStream, CompressionMode.Compress))
					{
						gzipStream.Write(bufferAsString, 0, bufferAsString.Length);
					}

					using (var superBinaryFileWriter = _SuperBinaryFileWriterFactory(filePath))
					{
						// The header is the uncompressed length as a 4-byte int in machine byte
						// order (little-endian on the usual platforms); GetFileContent reads it
						// back to know how many bytes to decompress.
						superBinaryFileWriter.Write(BitConverter.GetBytes(bufferAsString.Length));
						var buffer1 = outStream.ToArray();
						superBinaryFileWriter.Write(buffer1, 0, buffer1.Length);
					}
				}
			}
		}

		/// <summary>
		/// Convert a guid to short guid.
		/// </summary>
		/// <param name="newGuid"></param>
		/// <returns></returns>
		public static string ToShortGuid(Guid newGuid)
		{
			// A Guid is 16 bytes, which Base64 encodes as 24 characters ending in "=="; dropping
			// the padding leaves 22.
			var encoded = Convert.ToBase64String(newGuid.ToByteArray());
			return encoded.Substring(0, 22);
		}

		/// <summary>
		/// Convert a string guid to a guid.
		/// </summary>
		/// <param name="shortGuid"></param>
		/// <returns></returns>
		public static Guid FromShortGuid(string shortGuid)
		{
			// Restores the "==" padding removed by ToShortGuid, so the input must be exactly the
			// 22-character form.
			return new Guid(Convert.FromBase64String(shortGuid + "=="));
		}

		/// <summary>
		/// Read version represented in provided stream line.
		/// </summary>
		/// <param name="prefix"></param>
		/// <param name="line"></param>
		/// <reutrns>Version.</reutrns>
		/// <exception cref="BradeZoException">Raised when an error occurs.</exception>
		public static Version ReadVersion(string prefix, string line)
		{
			if (line == null || string.IsNullOrEmpty(line))
				throw new BradeZoException("Bad format in Header (file empty?)");

			prefix = prefix.ToUpperInvariant();
			line = line.ToUpperInvariant();
			// Matching is case-insensitive because both sides are upper-cased first; e.g. prefix
			// "mark", line "Mark Version 2_1" leaves "2_1".
			var line1 = line.Replace(prefix + " VERSION ", "");
			// An unchanged length means the "PREFIX VERSION " text was not found.
			if (line1.Length == line.Length)
			{
				throw new BradeZoException("Bad format in Header (XXX VERSION n needed)");
			}

			// After the replace, the rest of the line must equal a version token exactly; extra
			// text, such as a suffix from WriteVersion, falls to the unsupported case.
			if (line1 == "1")
				// Nothing to do
				return Version.V1;
			if (line1 == "2")
				// Text format goes by order (line after line after line ...)
				return Version.V2;
			if (line1 == "2_1")
				/// Text format goes by order (line after line after line ...)
				return Version.V2_1;
			if (line1 == "3")
				/// Text format goes by key (for e.g. ["LINE_COLOR"] = red|green|blue). This makes it clear for developers
				return Version.V3;
			else
				// Unsupported version
				throw new BradeZoException("The only supported Mark file version is 2, 2.1 or 3");
		}

		/// <summary>
		/// Write version.
		/// </summary>
		/// <param name="stream"></param>
		/// <param name="version"></param>
		/// <exception cref="BradeZoException">Raised when an error occurs.</exception>
		public static void WriteVersion(StreamWriter stream, Version version, string prefix = "", string suffix = "")
		{
			// An enum value outside the known cases writes an empty version number, which
			// ReadVersion rejects.
			var versionAsString = "";
			if (version == Version.V1)
			{
				versionAsString = "1";
			}
			else if (version == Version.V2)
				versionAsString = "2";
			else if (version == Version.V2_1)
				versionAsString = "2_1";
			else if (version == Version.V3)
				versionAsString = "3";

			// The prefix is upper-cased but the suffix is written as given.
			stream.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0} VERSION {1}{2}", prefix.ToUpperInvariant(), versionAsString, suffix));
		}

		/// <summary>
		/// Get file content for provided (absolute) file and useZippedFormat flag.
		/// </summary>
		/// <param name="fileFullPathWithFileName"></param>
		/// <param name="useZippedFormat"></param>
		/// <returns></returns>
		public static byte[] GetFileContent(string fileFullPathWithFileName, bool useZippedFormat)
		{
			byte[] buffer;

			if (useZippedFormat)
			{
				// Read Gzipped file
				using (var superBinaryFileReader = _SuperBinaryFileReaderFactory(fileFullPathWithFileName))
				{
					int length;
					superBinaryFileReader.Read(out length);

					var buffer1 = superBinaryFileReader.Read();

					// A negative length would make the loop skip, so it is rejected; zero gives an
					// empty result.
					if (length < 0)
						throw new BradeZoException("Bad format in zipped file header (invalid length)");

					using (var outStream = new MemoryStream(buffer1))
					using (var gzipStream = new GZipStream(outStream, CompressionMode.Decompress))
					using (var resultStream = new MemoryStream())
					{
						var chunk = new byte[81920];
						var totalRead = 0;
						while (totalRead < length)
						{
							// Never asks for more than the header length, so trailing data past
							// the declared size is not read; a short stream ends the loop early
							// and returns fewer bytes.
							var lengthRead = gzipStream.Read(chunk, 0, Math.Min(chunk.Length, length - totalRead));
							if (lengthRead == 0)
								break;
							resultStream.Write(chunk, 0, lengthRead);
							totalRead += lengthRead;
						}

						buffer = resultStream.ToArray();
					}
				}
			}
			else
			{
				// Read Standard file (text)
				using (var superBinaryFileReader = _SuperBinaryFileReaderFactory(fileFullPathWithFileName))
				{
					// The plain format is read as raw bytes, with no length header.
					buffer = superBinaryFileReader.Read();
				}
			}

			return buffer;
		}

		#endregion

		#region Nested types

		/// <summary>
		/// Versions.
		/// </summary>
		[Obfuscation]
		public enum Version
		{
			/// <summary>
			/// Version 1.
			/// </summary>
			[Obfuscation]
			V1,
			/// <summary>
			/// Version 2.
			/// </summary>
			[Obfuscation]
			V2,
			/// <summary>
			/// Version 2.1.
			/// </summary>
			[Obfuscation]
			V2_1,
			/// <summary>
			/// Version 3.
			/// </summary>
			[Obfuscation]
			V3
		}

		#endregion
	}
}
