/*
 * Turns values of a fixed set of primitive, enum, date, time-span and string types into XML-safe
 * text and back, either as a single value or as two to six values joined with '|'. Every entry
 * point funnels through ConvertElementToString or ConvertStringToElement, which choose a branch by
 * comparing typeof(T) against each supported type. The multi-value paths add Concatenate when
 * writing and Split when reading, so a tuple written with N values must be read with the same N
 * and the same type order. The XmlWriter and XmlReader overloads write or read only the text
 * content; the string overloads return or take that same text directly.
 */
using System;
using System.Xml;
namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Converts typed values to XML text and back, and joins up to six values into one
    /// '|'-separated string. Every failure surfaces as BradeZoException; other exceptions are
    /// wrapped in it with ClrCatchedRethrown.
    /// </summary>
    internal static class XmlToolBox
    {
        #region Methods (29)

        // Internal Methods (24)

        internal static string ElementToSerializableString<T>(this T value)
        {
            // The same try/catch shape appears in every method here. A BradeZoException raised by
            // a helper is rethrown with its stack intact, and any other exception becomes a
            // BradeZoException that carries ClrCatchedRethrown and holds the original as its inner
            // exception.
            try
            {
                // The single value is returned without any '|' separator. Its matching reader is
                // therefore SerializableStringToElement, not one of the Split-based overloads.
                return ConvertElementToString<T>(value);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Each value is converted in argument order and Concatenate joins the results, so (5,
        /// true) becomes "5|true". Read it back with SerializableStringToElements using the same
        /// type arguments in the same order.
        /// </summary>
        internal static string ElementsToSerializableString<T1, T2>(T1 first, T2 second)
        {
            try
            {
                // The whole array is built before Concatenate runs. If any conversion throws, no
                // partial string is produced.
                return Concatenate(new string[] 
                                   {
                                       ConvertElementToString<T1>(first),
                                       ConvertElementToString<T2>(second)
                                   });
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Three-value form of the same join. For example ('a', 2, 3.5) gives "a|2|3.5", because a
        /// plain letter passes through EncodeName unchanged.
        /// </summary>
        internal static string ElementsToSerializableString<T1, T2, T3>(T1 first, T2 second, T3 third)
        {
            try
            {
                return Concatenate(new string[] 
                                   {
                                       ConvertElementToString<T1>(first),
                                       ConvertElementToString<T2>(second),
                                       ConvertElementToString<T3>(third)
                                   });
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Four-value form. Positions matter: swapping two arguments of different types makes the
        /// matching read fail or misassign values.
        /// </summary>
        internal static string ElementsToSerializableString<T1, T2, T3, T4>(T1 first, T2 second, T3 third, T4 fourth)
        {
            try
            {
                return Concatenate(new string[] 
                                   {
                                       ConvertElementToString<T1>(first),
                                       ConvertElementToString<T2>(second),
                                       ConvertElementToString<T3>(third),
                                       ConvertElementToString<T4>(fourth)
                                   });
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Five values give four separators. No escaping is added here, so the format depends on
        /// each converted piece being free of '|', which the string and char branches ensure
        /// through EncodeName.
        /// </summary>
        internal static string ElementsToSerializableString<T1, T2, T3, T4, T5>(T1 first, T2 second, T3 third, T4 fourth, T5 fifth)
        {
            try
            {
                return Concatenate(new string[] 
                                   {
                                       ConvertElementToString<T1>(first),
                                       ConvertElementToString<T2>(second),
                                       ConvertElementToString<T3>(third),
                                       ConvertElementToString<T4>(fourth),
                                       ConvertElementToString<T5>(fifth)
                                   });
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Six values is the largest tuple this class handles. Larger tuples would need another
        /// overload here and matching Split counts on the read side.
        /// </summary>
        internal static string ElementsToSerializableString<T1, T2, T3, T4, T5, T6>(T1 first, T2 second, T3 third, T4 fourth, T5 fifth, T6 sixth)
        {
            try
            {
                return Concatenate(new string[]
                                   {
                                       ConvertElementToString<T1>(first),
                                       ConvertElementToString<T2>(second),
                                       ConvertElementToString<T3>(third),
                                       ConvertElementToString<T4>(fourth),
                                       ConvertElementToString<T5>(fifth),
                                       ConvertElementToString<T6>(sixth)
                                   });
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// The whole string goes to the converter without splitting. A null string fails with
        /// ArgumentIsNull from ConvertStringToElement.
        /// </summary>
        internal static T SerializableStringToElement<T>(this string serializedData)
        {
            try
            {
                return ConvertStringToElement<T>(serializedData);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Split guarantees at least two pieces before any indexing, so elements[1] is always in
        /// range, and pieces beyond the second are ignored. "5|true" read as &lt;int, bool&gt;
        /// yields 5 and true, while "5" alone fails with ArgumentIsOutOfRange.
        /// </summary>
        internal static void SerializableStringToElements<T1, T2>(string serializedData, out T1 first, out T2 second)
        {
            try
            {
                string[] elements = Split(serializedData, 2);
                // Pieces are converted left to right. The first piece that fails to parse ends the
                // call with an exception.
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Three-piece read. A null input fails inside Split with ArgumentIsNull, because this
        /// overload does no null check of its own.
        /// </summary>
        internal static void SerializableStringToElements<T1, T2, T3>(string serializedData, out T1 first, out T2 second, out T3 third)
        {
            try
            {
                string[] elements = Split(serializedData, 3);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Four-piece read, for example "1|2|3|4" as four ints. Text holding five pieces is
        /// accepted and its last piece is dropped.
        /// </summary>
        internal static void SerializableStringToElements<T1, T2, T3, T4>(string serializedData, out T1 first, out T2 second, out T3 third, out T4 fourth)
        {
            try
            {
                string[] elements = Split(serializedData, 4);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
                fourth = ConvertStringToElement<T4>(elements[3]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Five-piece read. Each piece must match the text form that ConvertElementToString writes
        /// for the same type.
        /// </summary>
        internal static void SerializableStringToElements<T1, T2, T3, T4, T5>(string serializedData, out T1 first, out T2 second, out T3 third, out T4 fourth, out T5 fifth)
        {
            try
            {
                string[] elements = Split(serializedData, 5);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
                fourth = ConvertStringToElement<T4>(elements[3]);
                fifth = ConvertStringToElement<T5>(elements[4]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Six-piece read, the counterpart of the six-value ElementsToSerializableString and
        /// WriteElements overloads.
        /// </summary>
        internal static void SerializableStringToElements<T1, T2, T3, T4, T5, T6>(string serializedData, out T1 first, out T2 second, out T3 third, out T4 fourth, out T5 fifth, out T6 sixth)
        {
            try
            {
                string[] elements = Split(serializedData, 6);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
                fourth = ConvertStringToElement<T4>(elements[3]);
                fifth = ConvertStringToElement<T5>(elements[4]);
                sixth = ConvertStringToElement<T6>(elements[5]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Writes only text content at the writer's current position; the caller must open and
        /// close the enclosing element. The null check sits outside the try, so a null writer
        /// yields a plain ArgumentIsNull rather than a wrapped exception.
        /// </summary>
        internal static void WriteElement<T>(System.Xml.XmlWriter writer, T value)
        {
            if (writer == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                string stringValue = ConvertElementToString<T>(value);
                // WriteString escapes XML markup characters such as '<' and '&'. The converted
                // text is already free of '|' for strings and chars.
                writer.WriteString(stringValue);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Writes the same '|'-joined text that ElementsToSerializableString returns, as the
        /// content of one element. ReadElements with matching types reads it back.
        /// </summary>
        internal static void WriteElements<T1, T2>(System.Xml.XmlWriter writer, T1 first, T2 second)
        {
            if (writer == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                string[] elements = new string[]
                                        {
                                            ConvertElementToString<T1>(first),
                                            ConvertElementToString<T2>(second)
                                        };
                // All values land in a single text node, so the reader must take the whole element
                // content before splitting.
                writer.WriteString(Concatenate(elements));
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Three-value write, paired with the three-value ReadElements.
        /// </summary>
        internal static void WriteElements<T1, T2, T3>(System.Xml.XmlWriter writer, T1 first, T2 second, T3 third)
        {
            if (writer == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                string[] elements = new string[]
                                        {
                                            ConvertElementToString<T1>(first),
                                            ConvertElementToString<T2>(second),
                                            ConvertElementToString<T3>(third)
                                        };
                writer.WriteString(Concatenate(elements));
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Four-value write. Conversion of every value finishes before anything reaches the writer,
        /// so a conversion failure leaves no partial text in the output.
        /// </summary>
        internal static void WriteElements<T1, T2, T3, T4>(System.Xml.XmlWriter writer, T1 first, T2 second, T3 third, T4 fourth)
        {
            if (writer == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                string[] elements = new string[]
                                        {
                                            ConvertElementToString<T1>(first),
                                            ConvertElementToString<T2>(second),
                                            ConvertElementToString<T3>(third),
                                            ConvertElementToString<T4>(fourth)
                                        };
                writer.WriteString(Concatenate(elements));
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Five-value write, paired with the five-value ReadElements.
        /// </summary>
        internal static void WriteElements<T1, T2, T3, T4, T5>(System.Xml.XmlWriter writer, T1 first, T2 second, T3 third, T4 fourth, T5 fifth)
        {
            if (writer == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                string[] elements = new string[]
                                        {
                                            ConvertElementToString<T1>(first),
                                            ConvertElementToString<T2>(second),
                                            ConvertElementToString<T3>(third),
                                            ConvertElementToString<T4>(fourth),
                                            ConvertElementToString<T5>(fifth)
                                        };
                writer.WriteString(Concatenate(elements));
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Six-value write, the largest tuple supported.
        /// </summary>
        internal static void WriteElements<T1, T2, T3, T4, T5, T6>(System.Xml.XmlWriter writer, T1 first, T2 second, T3 third, T4 fourth, T5 fifth, T6 sixth)
        {
            if (writer == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                string[] elements = new string[]
                                        {
                                            ConvertElementToString<T1>(first),
                                            ConvertElementToString<T2>(second),
                                            ConvertElementToString<T3>(third),
                                            ConvertElementToString<T4>(fourth),
                                            ConvertElementToString<T5>(fifth),
                                            ConvertElementToString<T6>(sixth)
                                        };
                writer.WriteString(Concatenate(elements));
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Expects the reader to be on the start tag of an element that holds only text.
        /// ReadElementContentAsString returns that text and moves past the end tag, so successive
        /// calls read successive elements.
        /// </summary>
        internal static T ReadElement<T>(System.Xml.XmlReader reader)
        {
            if (reader == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // An empty element yields an empty string. That maps to null for DateTime? or
                // TimeSpan?, and fails to parse for numeric types.
                return ConvertStringToElement<T>(reader.ReadElementContentAsString());
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Reads one element's text and then splits it. All values must therefore have been written
        /// into that single element by the matching WriteElements overload.
        /// </summary>
        internal static void ReadElements<T1, T2>(System.Xml.XmlReader reader, out T1 first, out T2 second)
        {
            if (reader == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // The reader has already advanced past the element before Split runs, so a count
                // error still leaves the reader moved on.
                string[] elements = Split(reader.ReadElementContentAsString(), 2);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        internal static void ReadElements<T1, T2, T3>(System.Xml.XmlReader reader, out T1 first, out T2 second, out T3 third)
        {
            if (reader == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // Three-piece read from one element. Extra pieces beyond the third are ignored.
                string[] elements = Split(reader.ReadElementContentAsString(), 3);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        internal static void ReadElements<T1, T2, T3, T4>(System.Xml.XmlReader reader, out T1 first, out T2 second, out T3 third, out T4 fourth)
        {
            if (reader == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // Four-piece read. Conversion order follows piece order.
                string[] elements = Split(reader.ReadElementContentAsString(), 4);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
                fourth = ConvertStringToElement<T4>(elements[3]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        internal static void ReadElements<T1, T2, T3, T4, T5>(System.Xml.XmlReader reader, out T1 first, out T2 second, out T3 third, out T4 fourth, out T5 fifth)
        {
            if (reader == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // Five-piece read from one element.
                string[] elements = Split(reader.ReadElementContentAsString(), 5);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
                fourth = ConvertStringToElement<T4>(elements[3]);
                fifth = ConvertStringToElement<T5>(elements[4]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        internal static void ReadElements<T1, T2, T3, T4, T5, T6>(System.Xml.XmlReader reader, out T1 first, out T2 second, out T3 third, out T4 fourth, out T5 fifth, out T6 sixth)
        {
            if (reader == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // Six-piece read, the counterpart of the six-value WriteElements.
                string[] elements = Split(reader.ReadElementContentAsString(), 6);
                first = ConvertStringToElement<T1>(elements[0]);
                second = ConvertStringToElement<T2>(elements[1]);
                third = ConvertStringToElement<T3>(elements[2]);
                fourth = ConvertStringToElement<T4>(elements[3]);
                fifth = ConvertStringToElement<T5>(elements[4]);
                sixth = ConvertStringToElement<T6>(elements[5]);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        // Private Methods (5)

        private static string Concatenate(string[] data)
        {
            // Joins the pieces by appending '|' after each one and then dropping the final
            // character. For {"5","true"} the builder holds "5|true|" with length 7, and
            // ToString(0, 6) returns "5|true".
            try
            {
                System.Text.StringBuilder output = new System.Text.StringBuilder();

                // A null array is replaced by one empty piece, which builds "|" and trims to an
                // empty string. An empty array appends nothing, so the length argument becomes -1;
                // StringBuilder then throws, and the catch reports it as ClrCatchedRethrown. Every
                // caller here passes two to six pieces.
                foreach (string s in data ?? new string[] { "" })
                {
                    output.Append(s);
                    output.Append("|");
                }

                // Trimming the last character removes exactly the trailing separator. This holds
                // because each loop pass adds one.
                return output.ToString(0, output.Length - 1);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        /// <summary>
        /// Splits on every '|' with no escape handling, so a piece can never contain the separator.
        /// The string and char branches of ConvertElementToString guarantee this by encoding.
        /// </summary>
        private static string[] Split(string value, int expectedElements)
        {
            if (value == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            // The char overload of string.Split keeps empty pieces. "|5" therefore gives an empty
            // first piece followed by "5".
            string[] elements = value.Split(new char[] { '|' });

            // Only too few pieces is rejected. "1|2|3" with expectedElements 2 passes, and callers
            // ignore the third piece. An empty string yields a single empty piece, so it always
            // fails here, because every caller expects at least two.
            if (elements == null || elements.Length < expectedElements)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return elements;
        }

        private static T ConvertStringToElement<T>(string element)
        {
            // A null piece is reported as ArgumentIsNull directly, outside the wrapping try.
            if (element == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            try
            {
                // Branches are tested in a fixed order by comparing typeof(T). Each numeric branch
                // uses the XmlConvert parser for that exact type, so text from the matching write
                // branch parses back, and out-of-range text such as "256" for byte fails and is
                // wrapped.
                if (typeof(T) == typeof(bool))
                {
                    // (T)(object) boxes the concrete result and unboxes it as T. This is valid
                    // only because the branch has just proven that T is exactly that type.
                    return (T)(object)XmlConvert.ToBoolean(element);
                }
                else if (typeof(T) == typeof(char))
                {
                    // Chars are stored as an encoded name, so decoding restores any character that
                    // EncodeName escaped. Only the first decoded character is kept, and an empty
                    // piece fails with an index error that is wrapped as ClrCatchedRethrown.
                    return (T)(object)XmlConvert.DecodeName(element)[0];
                }
                else if (typeof(T) == typeof(byte))
                {
                    return (T)(object)XmlConvert.ToByte(element);
                }
                else if (typeof(T) == typeof(sbyte))
                {
                    return (T)(object)XmlConvert.ToSByte(element);
                }
                else if (typeof(T) == typeof(short))
                {
                    return (T)(object)XmlConvert.ToInt16(element);
                }
                else if (typeof(T) == typeof(ushort))
                {
                    return (T)(object)XmlConvert.ToUInt16(element);
                }
                else if (typeof(T) == typeof(int))
                {
                    return (T)(object)XmlConvert.ToInt32(element);
                }
                else if (typeof(T) == typeof(uint))
                {
                    return (T)(object)XmlConvert.ToUInt32(element);
                }
                else if (typeof(T) == typeof(long))
                {
                    return (T)(object)XmlConvert.ToInt64(element);
                }
                else if (typeof(T) == typeof(ulong))
                {
                    return (T)(object)XmlConvert.ToUInt64(element);
                }
                else if (typeof(T) == typeof(float))
                {
                    // Float and double parsing accepts the XML forms INF, -INF and NaN that
                    // XmlConvert.ToString emits for the special values.
                    return (T)(object)XmlConvert.ToSingle(element);
                }
                else if (typeof(T) == typeof(double))
                {
                    return (T)(object)XmlConvert.ToDouble(element);
                }
                else if (typeof(T) == typeof(decimal))
                {
                    return (T)(object)XmlConvert.ToDecimal(element);
                }
                else if (ReflectionHelper.IsEnum(typeof(T)))
                {
                    // Enum.Parse takes the name or numeric text written by ToString, including
                    // comma-separated names for combined flag values. The match is case-sensitive.
                    return (T)Enum.Parse(typeof(T), element);
                }
                else if (typeof(T) == typeof(DateTime?) || typeof(T) == typeof(DateTime))
                {
                    // Empty text or the cached NaN marker means no value and leaves dateTime null.
                    // Any other text is parsed with its offset and converted to UTC, so the
                    // returned value has Kind Utc whatever zone it was written in.
                    object dateTime = null;
                    if (IsNullOrEmptyOrNaN(element) == false)
                    {
                        dateTime = XmlConvert.ToDateTimeOffset(element).UtcDateTime;
                    }
                    // Unboxing null into DateTime? gives a value without HasValue. For plain
                    // DateTime, unboxing null throws, and the catch below reports it as
                    // ClrCatchedRethrown.
                    return (T)dateTime;
                }
                else if (typeof(T) == typeof(TimeSpan?) || typeof(T) == typeof(TimeSpan))
                {
                    object timeSpan = null;
                    if (IsNullOrEmptyOrNaN(element) == false)
                    {
                        // XmlConvert.ToTimeSpan reads the xs:duration form, for example "PT1H30M"
                        // for ninety minutes, which is what XmlConvert.ToString writes.
                        timeSpan = XmlConvert.ToTimeSpan(element);
                    }
                    // As with dates, a missing value is null for TimeSpan? and an exception for
                    // plain TimeSpan.
                    return (T)timeSpan;
                }
                else if (typeof(T) == typeof(string))
                {
                    // Reverses EncodeName, turning each _xHHHH_ escape back into the character it
                    // stands for.
                    return (T)(object)XmlConvert.DecodeName(element);
                }

                // Any T without a branch above, such as Guid or a class, ends here. This bare
                // exception is rethrown unchanged by the catch that follows.
                throw new BradeZoException();
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        private static string ConvertElementToString<T>(T element)
        {
            try
            {
                // Mirror of ConvertStringToElement with the branches in the same order, so a type
                // round-trips only when both sides support it. For example, true becomes "true"
                // and (byte)255 becomes "255".
                if (typeof(T) == typeof(bool))
                {
                    return XmlConvert.ToString((bool)(object)element);
                }
                else if (typeof(T) == typeof(char))
                {
                    // A char becomes a one-character string passed through EncodeName. Characters
                    // not allowed in XML names, including '|', spaces and leading digits, are
                    // replaced by an _xHHHH_ escape, which keeps the separator out of joined
                    // output.
                    return XmlConvert.EncodeName(new string((char)(object)element, 1));
                }
                else if (typeof(T) == typeof(byte))
                {
                    return XmlConvert.ToString((byte)(object)element);
                }
                else if (typeof(T) == typeof(sbyte))
                {
                    return XmlConvert.ToString((sbyte)(object)element);
                }
                else if (typeof(T) == typeof(short))
                {
                    return XmlConvert.ToString((short)(object)element);
                }
                else if (typeof(T) == typeof(ushort))
                {
                    return XmlConvert.ToString((ushort)(object)element);
                }
                else if (typeof(T) == typeof(int))
                {
                    return XmlConvert.ToString((int)(object)element);
                }
                else if (typeof(T) == typeof(uint))
                {
                    return XmlConvert.ToString((uint)(object)element);
                }
                else if (typeof(T) == typeof(long))
                {
                    return XmlConvert.ToString((long)(object)element);
                }
                else if (typeof(T) == typeof(ulong))
                {
                    return XmlConvert.ToString((ulong)(object)element);
                }
                else if (typeof(T) == typeof(float))
                {
                    // Float and double use XmlConvert's text forms, which write INF, -INF and NaN
                    // for the special values.
                    return XmlConvert.ToString((float)(object)element);
                }
                else if (typeof(T) == typeof(double))
                {
                    return XmlConvert.ToString((double)(object)element);
                }
                else if (typeof(T) == typeof(decimal))
                {
                    return XmlConvert.ToString((decimal)(object)element);
                }
                else if (ReflectionHelper.IsEnum(typeof(T)))
                {
                    // Enum text is the member name, the comma-separated names for combined flags,
                    // or the number when no name matches. Enum.Parse on the read side accepts each
                    // of these forms.
                    return element.ToString();

                }
                else if (typeof(T) == typeof(DateTime?) || typeof(T) == typeof(DateTime))
                {
                    // Boxing a plain DateTime and unboxing it as DateTime? always gives HasValue,
                    // so only a null DateTime? reaches the else branch.
                    DateTime? dateTime = (DateTime?)(object)element;
                    if (dateTime.HasValue)
                    {
                        // ToUniversalTime treats Local and Unspecified kinds as local time.
                        // Casting the resulting Utc value to DateTimeOffset gives offset zero, so
                        // the written text always carries a zero offset.
                        return XmlConvert.ToString((DateTimeOffset)dateTime.Value.ToUniversalTime());
                    }
                    else
                    {
                        // A missing date is written as the text of double.NaN, which
                        // IsNullOrEmptyOrNaN recognizes on read. The recursive call goes only one
                        // level, into the double branch.
                        return ConvertElementToString<double>(double.NaN);
                    }
                }
                else if (typeof(T) == typeof(TimeSpan?) || typeof(T) == typeof(TimeSpan))
                {
                    // Same unboxing rule as for dates: only a null TimeSpan? lacks a value.
                    TimeSpan? timeSpan = (TimeSpan?)(object)element;
                    if (timeSpan.HasValue)
                    {
                        return XmlConvert.ToString(timeSpan.Value);
                    }
                    else
                    {
                        // A missing time span uses the same NaN marker as a missing date.
                        return ConvertElementToString<double>(double.NaN);
                    }
                }
                else if (typeof(T) == typeof(string))
                {
                    // element as string yields the string itself, or null for a null input.
                    // EncodeName escapes characters not valid in XML names, so "a|b" is written
                    // with the bar escaped and survives Split.
                    return XmlConvert.EncodeName(element as string);
                }

                // Unsupported types are rejected on write as well, so they never produce text that
                // the read side could not parse.
                throw new BradeZoException();
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, exception);
            }
        }

        private static bool IsNullOrEmptyOrNaN(string value)
        {
            // The comparison ignores case, so "nan" or "NAN" also counts as missing, and so do
            // null and empty text. Only the DateTime and TimeSpan branches call this method.
            return string.IsNullOrEmpty(value) || string.Compare(value, _NaNSerializationString, StringComparison.OrdinalIgnoreCase) == 0;
        }

        #endregion Methods

        #region Fields (1)

        /// <summary>
        /// Computed once, on first use of the class, by running the double branch of
        /// ConvertElementToString on NaN. The write side produces its marker through the same call,
        /// so writer and reader always use the same text.
        /// </summary>
        private static readonly string _NaNSerializationString = ConvertElementToString<double>(double.NaN);

        #endregion Fields
    }
}
