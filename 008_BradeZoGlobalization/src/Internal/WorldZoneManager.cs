/*
 * Maps a culture to a coarse world zone by comparing its name with a fixed list of culture names
 * for each zone, and defaults to RestOfWorld when nothing matches. The lists are built once into a
 * static dictionary when the class is first used. GetZoneInformation packages the resulting zone
 * id together with the culture's name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace BradeZo.Globalization.Internal
{
    internal static class WorldZoneManager
    {
		private static Dictionary<WorldZoneId, ReadOnlyCollection<string>> InitializeMap()
		{
			var result = new Dictionary<WorldZoneId, ReadOnlyCollection<string>>
			{
				{ WorldZoneId.NorthAmerica, new ReadOnlyCollection<string>(new List<string> { "en-US", "en-CA", "fr-CA", "es-MX" }) },
				{ WorldZoneId.China, new ReadOnlyCollection<string>(new List<string> { "zh-HK", "zh-MO", "zh-CN", "zh-CHS", "zh-SG", "zh-TW", "zh-CHT" }) },
				{ WorldZoneId.Europe, new ReadOnlyCollection<string>(new List<string> { "en", "en-IE", "en-GB", "fr", "fr-FR", "fr-BE", "fr-LU", "fr-MC", "fr-CH", "it", "it-IT", "it-CH", "pt", "pt-PT", "is", "is-IS", "nb-NO", "nn-NO", "da", "da-DK", "nl", "nl-BE", "nl-NL", "fi", "fi-FI", "de", "de-AT", "de-DE", "de-LI", "de-LU", "de-CH", "es", "es-ES", "sv", "sv-FI", "sv-SE", "eu", "eu-ES", "ca", "ca-ES", "gl", "gl-ES", "el", "el-GR", "lt", "lt-LT", "mk", "mk-MK", "pl", "pl-PL", "ro", "ro-RO", "sk", "sk-SK", "sl", "sl-SI", "sr-Cyrl-RS", "sr-Cyrl-BA", "sr-Cyrl-ME", "sr-Latn-BA", "sr-Latn-RS", "sr-Latn-ME", "tr", "tr-TR" }) },
				{ WorldZoneId.Japan, new ReadOnlyCollection<string>(new List<string> { "ja-JP", "ja" }) },
            };
			return result;
		}

		private static readonly Dictionary<WorldZoneId, ReadOnlyCollection<string>> _Map = InitializeMap();
 
        public static WorldZoneId GetZoneId(CultureInfo culture)
        {
			// Every entry is checked without an early exit, so a name listed under two zones would
			// resolve to whichever is enumerated last. A null culture matches nothing and yields
			// RestOfWorld.
			WorldZoneId result = WorldZoneId.RestOfWorld;
			foreach (KeyValuePair<WorldZoneId, ReadOnlyCollection<string>> p in _Map)
			{
				if (IsCultureInZone(culture, p.Value))
				{
					result = p.Key;
				}
			}
			return result;
        }

		internal static WorldZoneInformation GetZoneInformation(CultureInfo culture)
		{
			// Unlike GetZoneId, a null culture here is treated as an error.
			if (culture == null)
			{
				throw new ArgumentNullException("culture");
			}

			return new WorldZoneInformation(GetZoneId(culture), culture.Name);
		}


		private static bool IsCultureInZone(CultureInfo culture, IList<string> zoneCultureNames)
		{
			if (culture != null)
			{
				foreach (string cn in zoneCultureNames)
				{
					// Each listed name is resolved to a culture and compared by Name using exact,
					// case-sensitive equality, so "en" matches only the neutral English culture
					// and not en-AU. A name that resolves to null is skipped, and these lookups
					// are repeated on every call.
					CultureInfo c = CultureExtension.GetCultureInfo(cn);
					if (c != null && c.Name == culture.Name)
					{
						return true;
					}
				}
			}
			return false;
		}
    }
}
