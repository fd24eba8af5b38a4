using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace BradeZo.Globalization.Internal
{
    /// <summary>
    /// This static class provides helper methods for getting information about the <see cref="Brackets"/> enumeration.
    /// </summary>
    internal static class BracketExtensions
    {
        /// <summary>
        /// Stores an array of <see cref="Metadata"/> related to <see cref="Brackets"/> not being composites of other
        /// <see cref="Brackets"/> one of more.
        /// </summary>
        private static ReadOnlyCollection<Metadata> _NonCompoundBrackets = InitializeNonCompoundBrackets();

        /// <summary>
        /// Performs the initialization of the <see cref="_NonCompoundBrackets"/> array.
        /// </summary>
        /// <returns></returns>
        private static ReadOnlyCollection<Metadata> InitializeNonCompoundBrackets()
        {
            // Any failure while reading the enumeration's attributes surfaces as an
            // InvalidOperationException from the type initializer, so a broken enumeration fails
            // on first use of this class rather than later.
            try
            {
                List<Metadata> metadatas = new List<Metadata>();

                // Only fields carrying a BracketDefinitionAttribute become metadata; declared
                // fields without one, such as composites built from other members, are left out of
                // the list.
                foreach (FieldInfo field in typeof(Brackets).GetTypeInfo().DeclaredFields)
                {
                    BracketDefinitionAttribute attribute = field.GetCustomAttributes(typeof(BracketDefinitionAttribute), false).FirstOrDefault()
                        as BracketDefinitionAttribute;

                    if (attribute != null)
                    {
                        // GetValue(null) works here because enumeration members are static literal
                        // fields, so no instance is needed.
                        metadatas.Add(new Metadata((Brackets)field.GetValue(null), attribute.Opening, attribute.Closing));
                    }
                }

                // An empty list would make every lookup return null and every value count as
                // invalid, so an enumeration with no attributed members is treated as a setup
                // error.
                if (metadatas.Count == 0)
                {
                    throw new InvalidOperationException();
                }

                return new ReadOnlyCollection<BracketExtensions.Metadata>(metadatas);
            }
            catch (InvalidOperationException)
            {
                // Rethrown unchanged so the empty-list error above is not wrapped a second time by
                // the general handler below.
                throw;
            }
            catch(Exception ex)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }

        }


        /// <summary>
        /// Stores metadada regarding a specific <see cref="Brackets"/> value.
        /// </summary>
        private sealed class Metadata
        {
            /// <summary>
            /// Creates a new <see cref="Metadata"/> instance.
            /// </summary>
            /// <param name="value">The <see cref="Brackets"/> value to describe.</param>
            /// <param name="opening">The opening character for that value.</param>
            /// <param name="closing">The closing character for that value.</param>
            public Metadata(Brackets value, char opening, char closing)
            {
                this.Value = value;
                this.Opening = opening;
                this.Closing = closing;
            }


            /// <summary>
            /// Gets the <see cref="Brackets"/> value.
            /// </summary>
            public Brackets Value
            {
                get; private set;
            }


            /// <summary>
            /// Gets the opening character for the <see cref="Brackets"/> value.
            /// </summary>
            public char Opening
            {
                get; private set;
            }


            /// <summary>
            /// Gets the closing character for the <see cref="Brackets"/> value. 
            /// </summary>
            public char Closing
            {
                get; private set;
            }
        }


        /// <summary>
        /// Gets the underlying metadata for a given <see cref="Brackets"/> value
        /// </summary>
        /// <param name="value">The <see cref="Brackets"/> value we are interested in.</param>
        /// <returns>
        /// The <see cref="Metadata"/> tied to the <see cref="Brackets"/> value passed in.  If there are no metadata
        /// related to the value, or if the value is a compound value, null is returned.
        /// </returns>
        private static Metadata GetMetadata(this Brackets value)
        {
            // Only single, attributed values have an entry, so a compound or unknown value yields
            // null here.
            return _NonCompoundBrackets.FirstOrDefault(md => md.Value == value);
        }


        /// <summary>
        /// Gets the opening and closing character for a given <see cref="Brackets"/> value.
        /// </summary>
        /// <param name="value">The <see cref="Brackets"/> value we are interested in.</param>
        /// <param name="opening">The <see cref="Brackets"/> opening character.</param>
        /// <param name="closing">The <see cref="Brackets"/> closing character.</param>
        private static void GetOpeningAndClosingCharacter(this Brackets value, out char opening, out char closing)
        {
            Metadata metadata = value.GetMetadata();
            if (metadata == null)
            {
                // Raised for compound values as well as unknown ones, since neither has an entry
                // in the metadata list.
                throw new ArgumentOutOfRangeException("value");
            }

            opening = metadata.Opening;
            closing = metadata.Closing;
        }


        /// <summary>
        /// Gets the list of not compound <see cref="Brackets"/>.
        /// </summary>
        /// <param name="bracket"></param>
        /// <returns></returns>
        internal static IEnumerable<Brackets> GetNonCompoundBrackets(this Brackets bracket)
        {
            // The argument is ignored; the result is the same list of attributed values whatever
            // bracket the call is made on.
            return _NonCompoundBrackets.Select(item => item.Value);
        }


        /// <summary>
        /// Gets all the simple <see cref="Brackets"/> that are composing a given <see cref="Brackets"/> value.
        /// </summary>
        /// <param name="value">The value we are interested in.</param>
        /// <returns>A list of <see cref="Brackets"/> all being different, irrelevent of the number of times they are related to the parameter passed in.</returns>
        internal static IEnumerable<Brackets> Decompose(this Brackets value)
        {
            // Works on the integer form so the enumeration can be treated as a set of bit flags.
            int localValue = (int)value;
            int[] simpleValues = _NonCompoundBrackets.Select(b => (int)b.Value).ToArray();
            List<Brackets> temp = new List<Brackets>();

            for (int i=0; i< simpleValues.Length; i++)
            {
                int item = simpleValues[i];
                if ((localValue & item) != 0)
                {
                    temp.Add((Brackets)item);
                }

                // Bits of each simple value are cleared once handled, so whatever is left at the
                // end belongs to no attributed value. For example, with simple values 1 and 2, an
                // input of 7 yields 1 and 2 and leaves 4 over.
                localValue &= ~item;
            }

            // Leftover bits are added as one extra entry, which has no metadata, so IsValid
            // returns false for it.
            if (localValue != 0)
            {
                temp.Add((Brackets)localValue);
            }

            return temp;
        }


        /// <summary>
        /// Determines whether a <see cref="Brackets"/> is a composite one or one a single value;
        /// </summary>
        /// <param name="value">The <see cref="Brackets"/> value to check</param>
        /// <returns>true if the <see cref="Brackets"/> value decomposes into exactly one value; false otherwise.</returns>
        internal static bool IsCompound(this Brackets value)
        {
            // Returns true when the value splits into exactly one part, which matches the
            // returned-value rule stated above rather than the method name. Zero splits into no
            // parts and gives false.
            return value.Decompose().ToList().Count() == 1;
        }


        /// <summary>
        /// Determines whether a <see cref="Brackets"/> value of a <see cref="Brackets"/> value, maybe composed of
        /// several simple brackets, is a valid one.
        /// </summary>
        /// <param name="value">The <see cref="Brackets"/> value to check.</param>
        /// <returns>true if the <see cref="Brackets"/> value is valid; false otherwise.</returns>
        internal static bool IsValid(this Brackets value)
        {
            // Every part, including leftover unattributed bits, must have metadata. Zero has no
            // parts, so All returns true for it.
            return value.Decompose().ToList().All(item => item.GetMetadata() != null);
        }


        /// <summary>
        /// Gets the opening character of the <see cref="Brackets"/> passed in.
        /// Can handle the following simple <see cref="Brackets"/> :<see cref="Brackets.Parenthesis"/>, <see cref="Brackets.AngleBracket"/>, <see cref="Brackets.SquareBracket"/>,
        /// <see cref="Brackets.Braces"/>.
        /// </summary>
        /// <param name="value">The <see cref="Brackets"/> value we are interested in.</param>
        /// <returns>
        /// A <see cref="System.Char"/> which is the opening one of the bracket passed in - meaning <c>'('</c>, <c>'&lt;'</c>, <c>'['</c>, or <c>'{'</c>.
        /// Throws an <c>System.ArgumentOutOfRangeException</c> is the value is not supported.
        /// </returns>
        internal static char GetOpeningCharacter(this Brackets value)
        {
            char opening;
            char closing;

            GetOpeningAndClosingCharacter(value, out opening, out closing);

            return opening;
        }


        /// <summary>
        /// Gets the closing character of the <see cref="Brackets"/> passed in.
        /// Can handle the following simple <see cref="Brackets"/> :<see cref="Brackets.Parenthesis"/>, <see cref="Brackets.AngleBracket"/>, <see cref="Brackets.SquareBracket"/>,
        /// <see cref="Brackets.Braces"/>.
        /// </summary>
        /// <param name="value">The <see cref="Brackets"/> value we are interested in.</param>
        /// <returns>
        /// A <see cref="System.Char"/> which is the closing one of the bracket passed in - meaning <c>')'</c>, <c>'&gt;'</c>, <c>']'</c>, or <c>'}'</c>.
        /// Throws an <c>System.ArgumentOutOfRangeException</c> is the value is not supported.
        /// </returns>
        internal static char GetClosingCharacter(this Brackets value)
        {
            char opening;
            char closing;

            GetOpeningAndClosingCharacter(value, out opening, out closing);

            return closing;
        }
    }
}
