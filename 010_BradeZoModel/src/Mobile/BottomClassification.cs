/*
 * Immutable bottom-type reading that holds mud, sand, rock and gravel percentages with an accuracy
 * and a reception date. It is built only through FromMudSandRockGravel, and its validity and
 * emptiness are fixed once in the constructor. GetBestClassificationType picks the dominant type,
 * GetOrderedBottomClassification ranks every type except None, and ToUShort hands the values to
 * BottomClassificationHelper for 16-bit packing. Equality and hashing look only at the four
 * percentages, so readings that differ only in accuracy or date compare equal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{
   [DebuggerDisplay("[Mud : {_Mud}] - [Sand : {_Sand}] - [Rock : {_Rock}] - [Gravel : {_Gravel}]")]
   public readonly struct BottomClassification : IEquatable<BottomClassification>
   {
      #region Fields

      readonly Percentage _Mud;
      readonly Percentage _Sand;
      readonly Percentage _Rock;
      readonly Percentage _Gravel;
      readonly Accuracy _Accuracy;
      readonly Date _UtcReception;
      readonly bool _IsValid;
      readonly bool _IsEmpty;

      #endregion Fields

      #region Constructors

      BottomClassification(
         Percentage mud,
         Percentage sand,
         Percentage rock,
         Percentage gravel,
         Accuracy accuracy,
         Date utcReception)
      {
         _Mud = mud;
         _Sand = sand;
         _Rock = rock;
         _Gravel = gravel;
         _Accuracy = accuracy;
         _UtcReception = utcReception;
         // Valid means any accuracy other than None or NotAvailable, so Good and Noisy both count,
         // along with any other member the enum has.
         _IsValid = (_Accuracy != Accuracy.None && _Accuracy != Accuracy.NotAvailable);
         // Empty needs all four parts empty; a single set percentage makes the reading non-empty,
         // even if its value is zero.
         _IsEmpty = (_Mud.IsEmpty && _Sand.IsEmpty && _Gravel.IsEmpty && _Rock.IsEmpty);
      }

      #endregion Constructors

      #region Properties

      /// <summary>
      /// Accuracy de la donnée.
      /// </summary>
      public Accuracy Accuracy => _Accuracy;
      public bool IsValid => _IsValid;
      public Date UtcReception => _UtcReception;

      #endregion Properties

      #region Methods

      static public BottomClassification FromMudSandRockGravel(
         Percentage mud,
         Percentage sand,
         Percentage rock,
         Percentage gravel,
         Accuracy accuracy,
         Date utcReception)
      {
         var result = new BottomClassification(mud, sand, rock, gravel, accuracy, utcReception);
         return result;
      }

      public BottomClassificationType GetBestClassificationType()
      {
         var result = BottomClassificationType.None;

         // Empty or invalid readings return None without looking at the percentages.
         if(!IsEmpty && _IsValid)
         {
            // Each check uses a strict greater-than against the running maximum, so ties go to the
            // type checked first, in the order Sand, Rock, Gravel, Mud. For example, sand 40, rock
            // 40 and mud 20 give Sand. If every part is zero, nothing beats Zero and the result
            // stays None.
            var maxPercentage = Percentage.Zero;
            if(_Sand > maxPercentage)
            {
               result = BottomClassificationType.Sand;
               maxPercentage = _Sand;
            }
            if(_Rock > maxPercentage)
            {
               result = BottomClassificationType.Rock;
               maxPercentage = _Rock;
            }
            if(_Gravel > maxPercentage)
            {
               result = BottomClassificationType.Gravel;
               maxPercentage = _Gravel;
            }
            if(_Mud > maxPercentage)
            {
               result = BottomClassificationType.Mud;
               maxPercentage = _Mud;
            }
         }
         return result;
      }

      static public List<BottomClassificationType> GetOrderedBottomClassification(BottomClassification bottomClassification)
      {
         // The list of non-None enum values is built on the first call and kept in the static
         // _Values for later calls.
         if(_Values == null)
         {
            var values = new List<BottomClassificationType>();
            foreach(BottomClassificationType val in Enum.GetValues(typeof(BottomClassificationType)))
            {
               if(val != BottomClassificationType.None)
               {
                  values.Add(val);
               }
            }
            _Values = values;
         }
         var unOrderedList = new Dictionary<BottomClassificationType, Percentage>();
         foreach(BottomClassificationType val in _Values)
         {
            // Any type other than the four handled in GetPercentage maps to Percentage.Empty. This
            // method does not check IsValid or IsEmpty.
            unOrderedList.Add(val, bottomClassification.GetPercentage(val));
         }
         // OrderByDescending is a stable sort, so types with equal percentages keep the order of
         // _Values, which follows the enum's numeric order from Enum.GetValues.
         var orderedList = unOrderedList.OrderByDescending(kvp => kvp.Value).Select(kvp => kvp.Key);
         return orderedList.ToList();
      }

      public Percentage GetPercentage(BottomClassificationType bottomClassificationType)
      {
         switch(bottomClassificationType)
         {
            case BottomClassificationType.Mud:
               return _Mud;
            case BottomClassificationType.Sand:
               return _Sand;
            case BottomClassificationType.Rock:
               return _Rock;
            case BottomClassificationType.Gravel:
               return _Gravel;
            default:
               return Percentage.Empty;
         }
      }

      /// <summary>
      /// IsZero differs from IsEmpty: it needs all four parts equal to Percentage.Zero, while
      /// IsEmpty needs all four parts empty.
      /// </summary>
      public bool IsZero => _Mud == Percentage.Zero && _Sand == Percentage.Zero && _Rock == Percentage.Zero && _Gravel == Percentage.Zero;
      public bool IsEmpty => _IsEmpty;

      public ushort ToUShort()
      {
         // The packed validity bit is true for Good or Noisy accuracy only, a narrower rule than
         // _IsValid. Rock is passed in, but the helper does not store it.
         var result = BottomClassificationHelper.ToUShort((_Accuracy == Accuracy.Good || _Accuracy == Accuracy.Noisy), _Rock, _Gravel, _Sand, _Mud);
         return result;
      }

      #endregion Methods

      #region Implementation of IEquatable

      /// <summary>
      /// Comparison with another value.
      /// </summary>
      /// <param name="other">The value to compare withe this one.</param>
      /// <returns><c>true</c> if the specified values are equals, <c>false</c> otherwise.</returns>
      public bool Equals(BottomClassification other)
      {
         // Accuracy and reception date are not compared.
         if(_Mud.Equals(other._Mud))
         {
            if(_Sand.Equals(other._Sand))
            {
               if(_Rock.Equals(other._Rock))
               {
                  if(_Gravel.Equals(other._Gravel))
                  {
                     return true;
                  }
               }
            }
         }

         return false;
      }

      #endregion

      #region Overriden methods

      /// <summary>
      /// Comparison with another object.
      /// </summary>
      /// <param name="obj">The object to compare with.</param>
      /// <returns><c>true</c> if <paramref name="obj"/>
      /// is a value and if it is equals to this one.
      /// </returns>   
      public override bool Equals(object obj)
      {
         if(!(obj is BottomClassification))
         {
            return false;
         }

         return Equals((BottomClassification)obj);
      }

      /// <summary>
      /// Get the value's hash code.
      /// </summary>      
      public override int GetHashCode()
      {
         // The hash XORs the same four parts that Equals compares, so equal values always hash
         // alike.
         return (_Mud.GetHashCode() ^ _Sand.GetHashCode() ^ _Rock.GetHashCode() ^ _Gravel.GetHashCode());
      }
      #endregion

      #region Static values
      /// <summary>
      /// Empty has None accuracy and all-empty parts, so IsValid is false, IsEmpty is true, and
      /// GetBestClassificationType returns None.
      /// </summary>
      public static readonly BottomClassification Empty = FromMudSandRockGravel(Percentage.Empty, Percentage.Empty, Percentage.Empty, Percentage.Empty, Accuracy.None, Date.Empty);
      #endregion Static values

      #region Cache
      static private List<BottomClassificationType> _Values = null;
      #endregion Cache
   }
}
