using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
	/// <summary>
	/// Handler for the Military Grid Reference System
	/// </summary>
	internal static class MgrsCalculator
	{
		#region Public Constants

		/// <summary>
		/// Zone value if a position has no UTM equivalent.
		/// </summary>
		internal static short NoUtmZone
		{
			get
			{
				return _NoUtmZone;
			}
		}

		#endregion


		#region Internal Methods

		/// <summary>
		/// Converts a position expressed in latitude and longitude to its MGRS equivalent.
		/// </summary>
		/// <param name="originalPosition">A position expressed in latitude and longitude.</param>
		/// <returns>A position expressed in MGRS.</returns>
		internal static MgrsPosition ConvertToMgrsPosition(LatLonPosition originalPosition)
		{
			// check
			if(originalPosition.IsEmpty)
			{
				// An empty position has no coordinates to project, so it is refused rather than
				// converted.
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			// MGRS doesn't define grid for latitudes superior than 84 and +/- Pi/2
			double latInRad = AngleConverter.Convert(originalPosition.Latitude, originalPosition.Unit, AngleUnit.Radian);
			// Only latitudes inside the UTM band pass; positions outside it have no UTM zone and
			// are refused.
			if(!PositionMetaDataProvider.IsUtmLatitudeRadian(latInRad))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			// The UTM easting and northing are computed first, and the latitude in radians is
			// passed along because the band letter is derived from latitude, not from northing.
			UtmPosition UTMPosition = UtmCalculator.ConvertToUtmPosition(originalPosition);
			return UtmToMgrs(UTMPosition.Zone, latInRad, UTMPosition.Easting, UTMPosition.Northing);
		}


		/// <summary>
		/// Converts a position expressed in MRGS to its latitude and longitude equivalent.
		/// </summary>
		/// <param name="mgrsPosition">A position expressed in MRGS.</param>
		/// <returns>A position expressed in latitude and longitude.</returns>
		internal static LatLonPosition ConvertFromMgrsPosition(MgrsPosition mgrsPosition)
		{
			// check
			if(mgrsPosition.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}

			// get the zone and grid coordinates
			UtmPosition UTMPosition = MgrsToUtm(mgrsPosition.UtmZone,
												mgrsPosition.LatitudeBand,
												mgrsPosition.GridSquare.ToCharArray(),
												mgrsPosition.Easting,
												mgrsPosition.Northing
												);
			// The reference is first brought back to a full UTM easting and northing, then
			// unprojected.
			return UtmCalculator.ConvertFromUtmPosition(UTMPosition);
		}


		/// <summary>
		/// Checks the validity of a latitude band letter with the zone this latitude band belongs to.
		/// </summary>
		/// <param name="utmZone">The UTM zone used.</param>
		/// <param name="latitudeBand">The latitude band letter. If is a non uppercase letter, it is first turned to an uppercase one.</param>
		/// <exception cref="BradeZoException">Contains the ExceptionResource value ArgumentIsOutOfRange.</exception>
		internal static char CheckZoneAndLatitudeBand(short utmZone, char latitudeBand)
		{
			// save some typing and add ease of reading
			bool IsUtmZone = UtmPosition.IsValidZone(utmZone);
			bool IsUpsZone = (utmZone == _NoUtmZone);

			// Lowercase input is accepted and upper-cased before every check, and the upper-cased
			// letter is returned.
			latitudeBand = char.ToUpperInvariant(latitudeBand);
			if(latitudeBand < 'A' || latitudeBand > 'Z' || (latitudeBand == 'I') || (latitudeBand == 'O'))
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			// Zone 0 accepts only A, B, Y and Z, the polar bands; valid UTM zones accept any other
			// letter; any other zone number is refused.
			if(IsUpsZone)
			{
				if(latitudeBand != 'A' && latitudeBand != 'B' && latitudeBand != 'Y' && latitudeBand != 'Z')
				{
					throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
				}
			}
			else if(IsUtmZone)
			{
				if(latitudeBand == 'A' || latitudeBand == 'B' || latitudeBand == 'Y' || latitudeBand == 'Z')
				{
					throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
				}
			}
			else
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			// Band X with zones 32, 34 and 36 is refused.
			if(latitudeBand == 'X')
			{
				switch(utmZone)
				{
					case 32:
					case 34:
					case 36:
						throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
				}
			}
			return latitudeBand;
		}


		/// <summary>
		/// Checks the validity of a pair of letters identifying a 100 000 square meter. This latitude band MUST
		/// match with the zone. Once validated, it turns this identifier into uppercase.
		/// </summary>
		internal static string CheckGridSquare(short utmZone, string gridSquare)
		{
			// check it's a non null string of size 2
			if(gridSquare == null)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsNull);
			}
			// Exactly two letters: column then row.
			if(gridSquare.Length != 2)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			char[] grid = gridSquare.ToCharArray();

			// check the two letters, and set them to upper case if necessary 
			char firstLetter = char.ToUpperInvariant(grid[0]);
			char secondLetter = char.ToUpperInvariant(grid[1]);
			if(firstLetter < 'A' || firstLetter > 'Z' || firstLetter == 'I' || firstLetter == 'O')
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			if(secondLetter < 'A' || secondLetter > 'V' || secondLetter == 'I' || secondLetter == 'O')
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			// get the grid value 
			char secondLetterLow;
			char firstLetterHigh;
			double falseNorthing;
			GetGridValues(utmZone, out secondLetterLow, out firstLetterHigh, out falseNorthing);

			// check the first grid square letter once converted to match the zone
			if(firstLetter < secondLetterLow || firstLetter > firstLetterHigh)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			// a pair of letters is only valid when it matches what the ZONE says.
			grid[0] = firstLetter;
			grid[1] = secondLetter;
			return new string(grid);
		}


		#endregion


		#region Private Methods

		/// <summary>
		/// Convert a Military grid reference (MGRS) position to UTM
		/// </summary>
		private static UtmPosition MgrsToUtm(short utmZone, char latitudeBand, char[] gridSquare, int easting, int northing)
		{
			// match it to what the Position type wants
			Hemisphere hemisphere = latitudeBand >= 'N' ? Hemisphere.North : Hemisphere.South;

			// get the grid value
			char secondLetterLow;
			char firstLetterHigh;
			double falseNorthing;
			GetGridValues(utmZone, out secondLetterLow, out firstLetterHigh, out falseNorthing);

			// convert identifier letters (ie grid square) to Easting/Northing
			double row = (gridSquare[1] - 'A') * 100000 + falseNorthing;
			double col = (gridSquare[0] - secondLetterLow + 1) * 100000;
			// The J..R column set skips O, so letters after it are one column too far.
			if(secondLetterLow == 'J' && gridSquare[0] >= 'P')
			{
				col -= 100000.0;
			}
			if(gridSquare[1] >= 'P')
			{
				row -= 100000.0;
			}
			if(gridSquare[1] >= 'J')
			{
				row -= 100000.0;
			}
			if(row >= 2000000.0)
			{
				row -= 2000000.0;
			}

			// add minimal northing to Y
			double latitudeBandMinNorthing = GetLatitudeBandMinNorthing(latitudeBand);
			double latitudeBandMinNorthingModulo = latitudeBandMinNorthing;
			while(latitudeBandMinNorthingModulo >= 2000000.0)
			{
				latitudeBandMinNorthingModulo -= 2000000.0;
			}
			row -= latitudeBandMinNorthingModulo;
			// A negative row means the letter wrapped past the cycle; the position lies north of
			// the band start, so the next cycle is taken.
			if(row < 0)
			{
				// wrap around
				double pt1 = row + 2000000.0;
				double pt2 = Math.Abs(row);
				if(pt1 > 2000000.0 && pt2 > 2000000.0)
				{
					// only one of both can be bigger than two million meters
					throw new BradeZoException();
				}
				row = latitudeBandMinNorthing + pt1;
			}
			else
			{
				row = latitudeBandMinNorthing + row;
			}

			// add easting and northing off grid
			easting = (int)(col + easting);
			northing = (int)(row + northing);

			return new UtmPosition(easting, northing, utmZone, hemisphere);
		}


		/// <summary>
		/// Convert UTM Position to Military grid reference (MGRS)
		/// The reference numbers are by convention only given to the nearest meter.
		/// </summary>
		private static MgrsPosition UtmToMgrs(short utmZone, double latitudeInRadian, double easting, double northing)
		{
			// the UTM coordinate of a measured location will be rounded down to the nearest integer
			easting = Math.Round(easting);
			northing = Math.Round(northing);

			// get grid value
			char highLetterLow;
			char highLetterHigh;
			double falseNorthing;
			GetGridValues(utmZone, out highLetterLow, out highLetterHigh, out falseNorthing);

			// convert easting and northing to identifier short letters
			char latitudeBandLetter = GetUtmLatitudeLetter(latitudeInRadian);
			// Northing folded into one 2,000,000 m cycle of row letters, then shifted by the
			// zone's false northing, for example 3,650,000 in an even zone gives 1,650,000 -
			// 1,500,000 = 150,000, row letter B.
			double northringModulo = northing;
			while(northringModulo >= 2000000.0)
			{
				northringModulo -= 2000000.0;
			}
			northringModulo -= falseNorthing;
			if(northringModulo < 0)
			{
				northringModulo += 2000000.0;
			}

			char[] identifier = new char[2];
			identifier[1] = (char)(northringModulo / 100000.0 + 'A');
			if(identifier[1] >= 'I')
			{
				identifier[1]++;
			}
			if(identifier[1] >= 'O')
			{
				identifier[1]++;
			}

			double eastingModulo = easting;
			// An easting of exactly 500,000 in band V of zone 31 is reduced by one metre, which
			// moves the column letter down by one.
			if(latitudeBandLetter == 'V' && utmZone == 31 && eastingModulo == 500000.0)
			{
				eastingModulo--;
			}
			// Column letters start at 100,000 m easting, so an easting of 100,000..199,999 gets
			// the first letter of the zone's set.
			identifier[0] = (char)(highLetterLow + ((long)(eastingModulo / 100000.0) - 1));
			if(highLetterLow == 'J' && identifier[0] > 'N')
			{
				identifier[0]++;
			}

			// After the letters are taken, only the remainder inside the 100 km square is kept.
			eastingModulo %= 100000.0;
			northing %= 100000.0;

			return new MgrsPosition(utmZone, latitudeBandLetter, new string(identifier), (int)eastingModulo, (int)northing);
		}


		/// <summary>
		/// Zones repeat their letter sets every three zones, for example zones 1 and 4 use A..H,
		/// zones 2 and 5 use J..R and zones 3 and 6 use S..Z; row false northing alternates between
		/// even and odd zones.
		/// </summary>
		private static void GetGridValues(long zone, out char low, out char high, out double falseNorthing)
		{
			long offset = zone % 6;

			switch(offset)
			{
				case 1:
				case 4:
					low = 'A';
					high = 'H';
					break;
				case 2:
				case 5:
					low = 'J';
					high = 'R';
					break;
				default:
					low = 'S';
					high = 'Z';
					break;
			}

			falseNorthing = (offset % 2 == 0) ? 1500000.0 : 0.0;
		}


		/// <summary>
		/// Lowest northing of each latitude band; southern values are northings in the southern
		/// hemisphere, so N restarts at 0.
		/// </summary>
		private static Dictionary<char, double> InitializeLatitudeBandMinimalNorthing()
		{
			Dictionary<char, double> dico = new Dictionary<char, double>();
			dico.Add('C', 1100000.0);
			dico.Add('D', 2000000.0);
			dico.Add('E', 2800000.0);
			dico.Add('F', 3700000.0);
			dico.Add('G', 4600000.0);
			dico.Add('H', 5500000.0);
			dico.Add('J', 6400000.0);
			dico.Add('K', 7300000.0);
			dico.Add('L', 8200000.0);
			dico.Add('M', 9100000.0);
			dico.Add('N', 0.0);
			dico.Add('P', 800000.0);
			dico.Add('Q', 1700000.0);
			dico.Add('R', 2600000.0);
			dico.Add('S', 3500000.0);
			dico.Add('T', 4400000.0);
			dico.Add('U', 5300000.0);
			dico.Add('V', 6200000.0);
			dico.Add('W', 7000000.0);
			dico.Add('X', 7900000.0);
			return dico;
		}


		private static double GetLatitudeBandMinNorthing(char latitudeBand)
		{
			try
			{
				// An unknown band letter surfaces as the library exception wrapping the lookup
				// failure.
				return _LatitudeBandMinimalNorthing[latitudeBand];
			}
			catch(KeyNotFoundException caught)
			{
				throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, caught);
			}
		}


		private static char GetUtmLatitudeLetter(double latitudeInRadian)
		{
			char latitudeBandLetter = (char)((latitudeInRadian + _K80) / _K08 + 2 + 'A');
			// Band X spans 12 degrees, so the letter one past W is pulled back to X.
			if(latitudeBandLetter >= 'W')
			{
				latitudeBandLetter--;
			}
			if(latitudeBandLetter >= 'I')
			{
				latitudeBandLetter++;
			}
			if(latitudeBandLetter >= 'O')
			{
				latitudeBandLetter++;
			}
			return latitudeBandLetter;
		}


		#endregion


		#region Private Members

		private const short _NoUtmZone = 0;
		private static readonly double _K08 = AngleConverter.Convert(8.0, AngleUnit.Degree, AngleUnit.Radian);
		private static readonly double _K80 = AngleConverter.Convert(80.0, AngleUnit.Degree, AngleUnit.Radian);
		private static readonly Dictionary<char, double> _LatitudeBandMinimalNorthing = InitializeLatitudeBandMinimalNorthing();

		#endregion

	}
}
