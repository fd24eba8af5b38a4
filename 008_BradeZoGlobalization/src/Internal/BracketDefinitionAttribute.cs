using System;

namespace BradeZo.Globalization.Internal
{
	/// <summary>
	/// Gives the opening and closing characters of a <see cref="Brackets"/> member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	internal sealed class BracketDefinitionAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BracketDefinitionAttribute"/> class.
		/// </summary>
		/// <param name="opening">The opening character.</param>
		/// <param name="closing">The closing character.</param>
		public BracketDefinitionAttribute(char opening, char closing)
		{
			Opening = opening;
			Closing = closing;
		}

		/// <summary>Gets the opening character.</summary>
		public char Opening { get; private set; }

		/// <summary>Gets the closing character.</summary>
		public char Closing { get; private set; }
	}
}
