/*
 * Immutable pair of a bottom hardness and a confidence percentage. The pair can be built directly
 * or derived from a BottomClassification, and it packs into a ushort with confidence in the high
 * byte and hardness in the low byte. The static helpers read these bytes back from a packed value
 * carried as a float. Equality and hashing use both percentages.
 */
using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.Mobile
{
   [DebuggerDisplay("[Hardness : {_Hardness}] - [Confidence : {_Confidence}]")]
   public readonly struct BottomHardness
   {
      private readonly Percentage _Hardness;
      private readonly Percentage _Confidence;
      private readonly bool _IsEmpty;

      private BottomHardness(Percentage hardness, Percentage confidence)
      {
         _Hardness = hardness;
         _Confidence = confidence;
         // Unlike BottomClassification, the pair is empty as soon as either part is empty.
         _IsEmpty = (_Hardness.IsEmpty || _Confidence.IsEmpty);
      }

      public int GetHardnessAsInt()
      {
         // The 0–100 value is truncated to an int, and emptiness is not checked.
         return (int)DataConverter.ConvertToSpecifiedUnit(_Hardness, PercentageReference.OneHundred);
      }

      public ushort ToUShort()
      {
         if(IsEmpty == true)
         {
            // An empty pair packs to 0, the same value as hardness 0 with confidence 0.
            return 0x00;
         }
         int hardnessVal = _Hardness.IsEmpty ? 0 : (int)DataConverter.ConvertToSpecifiedUnit(_Hardness, PercentageReference.OneHundred);
         int confidenceVal = _Confidence.IsEmpty ? 0 : (int)DataConverter.ConvertToSpecifiedUnit(_Confidence, PercentageReference.OneHundred);
         // Example: hardness 55 and confidence 80 pack to (80<<8)|55 = 20535.
         ushort result = (ushort)((confidenceVal << 8) | hardnessVal);
         return result;
      }

      public bool IsEmpty => _IsEmpty;

      #region Static values
      /// <summary>
      /// Both parts are empty, so IsEmpty is true.
      /// </summary>
      static public readonly BottomHardness Empty = FromHardnessAndConfidence(Percentage.Empty, Percentage.Empty);
      #endregion

      public bool Equals(BottomHardness other)
      {
         if(_Hardness.Equals(other._Hardness))
         {
            if(_Confidence.Equals(other._Confidence))
            {
               return true;
            }
         }

         return false;
      }

      #region Overriden methods

      public override bool Equals(object obj)
      {
         if(!(obj is BottomHardness))
         {
            return false;
         }

         return Equals((BottomHardness)obj);
      }

      public override int GetHashCode()
      {
         return (_Hardness.GetHashCode() ^ _Confidence.GetHashCode());
      }
      #endregion

      static public Percentage HardnessFromFloat(float rawValue)
      {
         // The float is truncated to a ushort, and the low byte is the hardness; 20535.0 gives 55.
         int hardnessVal = (ushort)rawValue & 0xFF;
         return Percentage.FromSpecifiedReference(hardnessVal, PercentageReference.OneHundred);
      }

      static public (int, int) ConfidenceAndHardnessFromFloat(float rawValue)
      {
         // The high byte is the confidence; 20535.0 gives 80. The tuple comes back as (confidence,
         // hardness), confidence first.
         int confidenceVal = (ushort)rawValue >> 8;
         int hardnessVal = (ushort)rawValue & 0xFF;

         return (confidenceVal, hardnessVal);
      }

      static public BottomHardness FromHardnessAndConfidence(Percentage hardness, Percentage confidence)
      {
         var result = new BottomHardness(hardness, confidence);
         return result;
      }

      static public BottomHardness FromBottomClassification(BottomClassification bottomClassification)
      {
         var hardnessAndConfidence = GetBottomHardnessAndConfidenceFromBottomClasification(bottomClassification);

         // Item1 is the hardness and Item2 the confidence.
         var result = new BottomHardness(hardnessAndConfidence.Item1, hardnessAndConfidence.Item2);
         return result;
      }

      static public Tuple<Percentage,Percentage> GetBottomHardnessAndConfidenceFromBottomClasification(BottomClassification bottomClassification)
      {
         // Empty parts count as 0, and maxValue tracks the largest of the four parts.
         int maxValue = 0;
         int mudVal = bottomClassification.GetPercentage(BottomClassificationType.Mud).IsEmpty ? 0 : (int)DataConverter.ConvertToSpecifiedUnit(bottomClassification.GetPercentage(BottomClassificationType.Mud), PercentageReference.OneHundred);
         if(mudVal > maxValue)
         {
            maxValue = mudVal;
         }
         int sandVal = bottomClassification.GetPercentage(BottomClassificationType.Sand).IsEmpty ? 0 : (int)DataConverter.ConvertToSpecifiedUnit(bottomClassification.GetPercentage(BottomClassificationType.Sand), PercentageReference.OneHundred);
         if(sandVal > maxValue)
         {
            maxValue = sandVal;
         }
         int gravelVal = bottomClassification.GetPercentage(BottomClassificationType.Gravel).IsEmpty ? 0 : (int)DataConverter.ConvertToSpecifiedUnit(bottomClassification.GetPercentage(BottomClassificationType.Gravel), PercentageReference.OneHundred);
         if(gravelVal > maxValue)
         {
            maxValue = gravelVal;
         }
         int rockVal = bottomClassification.GetPercentage(BottomClassificationType.Rock).IsEmpty ? 0 : (int)DataConverter.ConvertToSpecifiedUnit(bottomClassification.GetPercentage(BottomClassificationType.Rock), PercentageReference.OneHundred);
         if(rockVal > maxValue)
         {
            maxValue = rockVal;
         }

         // Hardness weights mud 1, sand 2, gravel 3 and rock 4, then divides by 4, so 100% rock
         // gives 100 and 100% mud gives 25. Example: mud 20, sand 40, gravel 12 and rock 28 give
         // (20+80+36+112)/4 = 62.
         var hardness = Percentage.FromSpecifiedReference((mudVal + sandVal * 2 + gravelVal * 3 + rockVal * 4) / 4.0, PercentageReference.OneHundred);
         
         // Confidence is the share of the largest part, which is 40 in the example above.
         var confidence = Percentage.FromSpecifiedReference(maxValue, PercentageReference.OneHundred);
         return new Tuple<Percentage, Percentage>(hardness, confidence);
      }
   }
}
