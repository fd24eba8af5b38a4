/*
 * Converts between a 16-bit packed bottom classification and BottomClassification. Bit 0 is the
 * validity flag, and bits 1–5, 6–10 and 11–15 hold mud, sand and gravel divided by 4, so each
 * field spans 0–124 in steps of 4. Rock is not stored; it is rebuilt as 100 minus the other three.
 * FloatFromUShort unpacks the bits, BottomClassificationFromBottomclassificationInt wraps the
 * result in Percentages, and ToUShort packs the values after rounding each part to a multiple of
 * 4.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.Mobile
{
   static public class BottomClassificationHelper
   {
      static public BottomClassificationType BottomClassificationTypeFromBottomclassificationInt(int bottomClassificationInt, Date utcReception)
      {
         return BottomClassificationFromBottomclassificationInt(bottomClassificationInt, utcReception).GetBestClassificationType();
      }

      static public BottomClassification BottomClassificationFromBottomclassificationInt(int rawValue, Date utcReception)
      {
         // The cast keeps only the low 16 bits of the int.
         var floatBottomClassification = FloatFromUShort((ushort)rawValue);
         var mud = Percentage.FromSpecifiedReference(floatBottomClassification.Mud, PercentageReference.OneHundred);
         var sand = Percentage.FromSpecifiedReference(floatBottomClassification.Sand, PercentageReference.OneHundred);
         var rock = Percentage.FromSpecifiedReference(floatBottomClassification.Rock, PercentageReference.OneHundred);
         var gravel = Percentage.FromSpecifiedReference(floatBottomClassification.Gravel, PercentageReference.OneHundred);
         
         // A set validity bit maps to Good and a clear bit to None, so invalid raw values give
         // IsValid false and a best type of None.
         var result = BottomClassification.FromMudSandRockGravel(mud, sand, rock, gravel, floatBottomClassification.IsValid ? Accuracy.Good : Accuracy.None, utcReception);

         return result;
      }

      static public FloatBottomClassification FloatFromUShort(ushort rawValue)
      {
         bool isValid = ((rawValue & 1) == 1);
         // Example: raw 6795 is 1 | 5<<1 | 10<<6 | 3<<11, which decodes to valid, mud 20, sand 40,
         // gravel 12 and rock 100-12-40-20 = 28.
         int mud = ((rawValue >> 1) & 31) << 2;
         int sand = ((rawValue >> 6) & 31) << 2;
         int gravel = ((rawValue >> 11) & 31) << 2;
         int rock = 100 - gravel - sand - mud;

         return new FloatBottomClassification()
         {
            IsValid = isValid,
            Rock = rock,
            Gravel = gravel,
            Sand = sand,
            Mud = mud,
         };
      }

      static public ushort ToUShort(bool isValid, Percentage rock, Percentage gravel, Percentage sand, Percentage mud)
      {
         // An empty percentage counts as 0 in the packed value.
         int mudInt = 0;
         if(mud.IsEmpty == false)
         {
            mudInt = (int)DataConverter.ConvertToSpecifiedUnit(mud, PercentageReference.OneHundred);
         }
         int sandInt = 0;
         if(sand.IsEmpty == false)
         {
            sandInt = (int)DataConverter.ConvertToSpecifiedUnit(sand, PercentageReference.OneHundred);
         }
         int gravelInt = 0;
         if(gravel.IsEmpty == false)
         {
            gravelInt = (int)DataConverter.ConvertToSpecifiedUnit(gravel, PercentageReference.OneHundred);
         }

         // Rounds to the nearest multiple of 4. A remainder of 0–2 rounds down and a remainder of
         // 3 rounds up, so 22 becomes 20 and 23 becomes 24.
         int mudRounded = (mudInt >> 2) << 2;
         if(mudInt - mudRounded > 2)
         {
            mudRounded = ((mudInt >> 2) + 1) << 2;
         }
         int sandRounded = (sandInt >> 2) << 2;
         if(sandInt - sandRounded > 2)
         {
            sandRounded = ((sandInt >> 2) + 1) << 2;
         }
         int gravelRounded = (gravelInt >> 2) << 2;
         if(gravelInt - gravelRounded > 2)
         {
            gravelRounded = ((gravelInt >> 2) + 1) << 2;
         }
         int rockRounded = 100 - mudRounded - sandRounded - gravelRounded;
         
         int mudDiff = mudRounded - mudInt;
         int sandDiff = sandRounded - sandInt;
         int gravelDiff = gravelRounded - gravelInt;
         // rockDiff is the exact rock value, so diff is rock after rounding minus exact rock,
         // which is the negated sum of the three rounding errors.
         int rockDiff = 100 - mudInt - sandInt - gravelInt;

         int diff = rockRounded - rockDiff;
         // When the errors add up to more than 2, one part moves by one step of 4, toward
         // shrinking the error in rock. Only the first part, in the order mud, sand, gravel, whose
         // own error exceeds 1 is moved. Example: mud 22→20, sand 22→20, gravel 10→8 give rock 52
         // against an exact 46, so diff is 6 and mud becomes 24, leaving rock at 48.
         if(Math.Abs(diff) > 2)
         {
            int mult = diff > 0 ? 1 : -1;
            if(Math.Abs(mudDiff) > 1)
            {
               mudRounded += mult * 4;
            }
            else if(Math.Abs(sandDiff) > 1 )
            {
               sandRounded += mult * 4;
            }
            else if(Math.Abs(gravelDiff) > 1)
            {
               gravelRounded += mult * 4;
            }
         }

         // Rock is not written; a decoder recovers it as the remainder to 100.
         ushort result =
            (ushort)((isValid == true ? 1 : 0)
            | ((mudRounded >> 2) << 1)
            | ((sandRounded >> 2) << 6)
            | ((gravelRounded >> 2) << 11));
         return result;
      }

   }
}
