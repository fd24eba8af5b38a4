/*
 * Represents one network message as an area, a numeric command type and a payload string. It is
 * built either directly from those parts or by parsing a "type;payload" token, and DebugDisplay
 * renders all three for the debugger.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Globalization;

namespace BradeZo.Framework
{
	/// <summary>
	/// The debugger shows DebugDisplay, for example "[MODIFY|Track|abc]".
	/// </summary>
	[DebuggerDisplay ("{DebugDisplay}")]
	public class NetworkSentence
	{
		public enum NetworkType
		{
			BIG_UPDATE_REQUEST = 0,
			INSERT = 1,
			REMOVE = 2,
			MODIFY = 3,
			START_BIG_UPDATE = 4,
			END_BIG_UPDATE = 5,
			BIG_UPDATE_FILE_REQUEST = 6,
			DB_INFO = 7,
			REQUEST_FILE = 8,
			DELETE_ALL = 9,
			DEACTIVATE = 10,
			ACTIVATE = 11,
			INSERT_POINT = 12,
			QUESTION = 13,
			ANSWER = 14,
			STATIC_FILE_REQUEST = 15,
			DYNAMIC_FILE_REQUEST = 16,
            INSTRUMENT_CONFIGS_TOKEN_INFO_REQUEST = 17,
            INSTRUMENT_CONFIGS_TOKEN_INFO = 18,
            INTERCEPTION_STOP_REQUEST = 19,

            NOT_A_COMMAND_TYPE = -1,
            TEST = -2
		};

		public enum NetworkArea
		{
			Mark = 0,
			Track = 1,
			Route = 2,
			Generic = 3,
			Instruments = 4,
			Interception = 5,
			None= 127,
		};

		public NetworkType Type { get; private set; }

		public string Sentence { get; private set; }

		public NetworkArea Area { get; private set; }

		public NetworkSentence(NetworkArea area, NetworkType type, string sentence)
		{
			// Only the NOT_A_COMMAND_TYPE value is rejected; the sentence itself is not checked.
			if (type == NetworkType.NOT_A_COMMAND_TYPE)
				throw new Exception ("NetworkSentence.ctor => token must be filled");

			Type = type;
			Sentence = sentence;
			Area = area;

		}

		public NetworkSentence(NetworkArea area, string[] sentenceWithToken)
		{
			Area = area;
			Sentence = "";

			// Only the first array element is read. For "3;x;y" the index is 1, the type text "3"
			// gives MODIFY and the payload is "x;y". For "5" with no semicolon, the type is
			// END_BIG_UPDATE and the payload is empty.
			int index = sentenceWithToken [0].IndexOf (';');
			string type;
			if (index < 0)
				type = sentenceWithToken [0];
			else
				type = sentenceWithToken [0].Substring (0, index);

			if (string.IsNullOrEmpty (type))
				throw new Exception ("NetworkSentence.ctor => token must be filled");

			// Non-numeric text makes int.Parse throw, while a number with no named member is still
			// cast without error.
			Type = (NetworkType)int.Parse (type, CultureInfo.InvariantCulture);

			if (index >= 0 && index < sentenceWithToken [0].Length)
				Sentence = sentenceWithToken [0].Substring (index + 1);
		}

		public void SetSentence(string sentence)
		{
			Sentence = sentence;
		}

		public string DebugDisplay
		{
			get
			{
				StringBuilder result = new StringBuilder ();
				result.Append ("[");
				result.Append (Type);
				result.Append ("|");
				result.Append (Area);
				result.Append ("|");
				result.Append (Sentence);
				result.Append ("]");

				return result.ToString ();
			}
		}
	}
}
