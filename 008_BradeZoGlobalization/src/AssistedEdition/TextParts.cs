/*
 * Splits a string into the text before, inside and after a selection. Instances are immutable, and
 * ChangeSelectedText returns a new one.
 */
using System;
using System.Diagnostics;

namespace BradeZo.Globalization.AssistedEdition
{
	[DebuggerDisplay("{Left} {Selected} {Right}")]
	public sealed class TextParts
	{
		private TextParts(string text, int? startIndex, int? length)
		{
			if (text == null)
			{
				throw new ArgumentNullException("value");
			}

			this.Selected = string.Empty;
			this.Right = string.Empty;

			// Without a selection the whole text is Left, and Selected and Right are empty.
			if (!startIndex.HasValue && !length.HasValue)
			{
				this.Left = text;
				return;
			}

			// The start must index a real character, so empty text cannot carry a selection and
			// "abc" rejects start 3; a zero length is allowed.
			if (startIndex < 0 || startIndex >= text.Length)
			{
				throw new ArgumentOutOfRangeException(nameof(startIndex));
			}

			if (startIndex + length > text.Length)
			{
				throw new ArgumentOutOfRangeException(nameof(length));
			}

			this.Left = text.Substring(0, startIndex.Value);
			this.Selected = text.Substring(startIndex.Value, length.Value);
			this.Right = text.Substring(startIndex.Value + length.Value);
		}

		public TextParts(string text)
			: this(text, null, null)
		{
		}

		public TextParts(string text, int startIndex, int length)
			: this(text, (int?)startIndex, (int?)length)
		{
		}

		public string Left { get; private set; }

		public string Selected { get; private set; }

		public string Right { get; private set; }

		public TextParts ChangeSelectedText(string newValue)
		{
			if (newValue == null)
			{
				throw new ArgumentNullException(nameof(newValue));
			}

			// An empty replacement yields an instance with no selection.
			if (newValue.Length == 0)
			{
				return new TextParts(this.Left + this.Right);
			}

			// The selection moves onto the new text: Left "12", Selected "3", Right "45" with "9"
			// gives "12945", selecting index 2 with length 1.
			return new TextParts(this.Left + newValue + this.Right, this.Left.Length, newValue.Length);
		}

		public override string ToString()
		{
			return this.Left + this.Selected + this.Right;
		}
	}
}
