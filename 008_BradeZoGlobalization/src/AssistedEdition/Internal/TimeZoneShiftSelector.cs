/*
 * Edits a signed time-zone shift as five parts: a sign followed by four digits, where each digit's
 * allowed values depend on the sign and on the digits before it. No filling character is used, and
 * clearing resets a part to its first valid value.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
   internal sealed class TimeZoneShiftSelector : BaseSelector
   {
      internal TimeZoneShiftSelector(CultureInfo culture) : base(culture) { }

      protected override Selection GetSelectionForPart(Int32 part, String value)
      {
         try
         {
            if ((part >= 0) && (part < PartsCount))
            {
               if (part == 0)
                  return Selection.CreateSigns(0, part, this.Culture);
               else if (part == 1)
                  return Selection.CreateNumeric(2, part, this.Culture, 0, 1);
               else if (part == 2)
               {
                  // The two-digit value is capped at 13 with a positive sign and at 12 otherwise.
                  // After a first digit of 1, the second may be 0–3 or 0–2; otherwise it may be
                  // 0–9.
                  if ((Int32)ParsePart(value, 2, 1, this.Culture) == 1)
                  {
                     Boolean isSignPositive = value.StartsWith(this.Culture.NumberFormat.PositiveSign, StringComparison.OrdinalIgnoreCase);
                     return Selection.CreateNumeric(3, part, this.Culture, 0, isSignPositive ? 3 : 2);
                  }
                  return Selection.CreateNumeric(3, part, this.Culture, 0, 9);
               }
               else if (part == 3 || part == 4)
               {
                  Int32 offsetHorizontal = (Int32)ParsePart(value, 2, 2, this.Culture);
                  Boolean isSignPositive = value.StartsWith(this.Culture.NumberFormat.PositiveSign, StringComparison.OrdinalIgnoreCase);
                  Int32 maxTens = isSignPositive ? 13 : 12;
                  // At the cap, both remaining digits can only be 0. Otherwise they form 00, 15,
                  // 30 or 45, and part 4 yields Selection.Empty for any other part-3 digit.
                  if (offsetHorizontal == maxTens)
                     return Selection.CreateNumeric(part == 3 ? 5 : 6, part, this.Culture, 0, 0);
                  if (part == 3)
                     return Selection.CreateNumericFiltered(5, part, this.Culture, new[] { 0, 1, 3, 4 });
                  //Part == 4
                  Int32 separator = (Int32)ParsePart(value, 5, 1, this.Culture);
                  if (separator == 0 || separator == 3)
                     return Selection.CreateNumeric(6, part, this.Culture, 0, 0);
                  if (separator == 1 || separator == 4)
                     return Selection.CreateNumeric(6, part, this.Culture, 5, 5);
               }
            }
            return Selection.Empty;
         }
         catch (InvalidOperationException) { throw; }
         catch (Exception e) { throw new InvalidOperationException(e.Message, e); }
      }

      protected override Int32 PartsCount
      {
         get { return 5; }
      }

      protected override Char? FillingCharacter
      {
         get { return null; }
      }

      protected override BaseSelector.SelectionClearingMode? ClearingMode
      {
         get { return SelectionClearingMode.ToFirstValidValue; }
      }
   }
}
