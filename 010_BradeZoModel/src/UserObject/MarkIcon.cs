/*
 * Wraps a short icon number as a value type that converts implicitly to and from short and int,
 * with Empty as -1 and BipodRed as 0. GetAvailableMarkIcons lists the icon numbers offered for new
 * marks, with a longer list for the MX12 set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace BradeZo.Model.UserObject
{
    [Obfuscation(Exclude = true)]
    [DebuggerDisplay("Icon {this._IconNumber}")]
    public struct MarkIcon: IComparable
    {
        public static readonly MarkIcon Empty = -1;

        /// <summary>
        /// Default symbol of a new mark (UserObjectSettings.PointSymbol): icon 0, the first general
        /// mark icon.
        /// </summary>
        public static readonly MarkIcon BipodRed = 0;

        /// <summary>
        /// Icon number.
        /// </summary>
        private short _IconNumber;

        public short IconNumber { get { return _IconNumber; } set { _IconNumber = value; } }

        public static implicit operator MarkIcon(short iconNumber)
        {
            return new MarkIcon { _IconNumber = iconNumber };
        }
               
        public static implicit operator short(MarkIcon markIcon)
        {
            return markIcon._IconNumber;
        }

        public static implicit operator MarkIcon(int iconNumber)
        {
            // The int is cast to short with no range check, so in an unchecked context an
            // out-of-range value wraps; e.g. 70000 becomes 4464.
            return new MarkIcon { _IconNumber = (short)iconNumber };
        }

        public static implicit operator int(MarkIcon markIcon)
        {
            return markIcon._IconNumber;
        }
        public override string ToString()
        {
            return _IconNumber.ToString();
        }

        /// <summary>
        ///  Gets a list of icons available for general mark creation.
        /// </summary>
        public static List<MarkIcon> GetAvailableMarkIcons(IconsSet iconsSet)
        {
            var availableMarkIcons = new List<MarkIcon>();

            // The base list is 0–31, 50–57 and 60–67, 48 icons in all; the numbers in the gaps are
            // left out.
            for (int i = 0; i < 32; i++)
            {
                availableMarkIcons.Add(i);
            }
            for (int i = 50; i < 58; i++)
            {
                availableMarkIcons.Add(i);
            }
            for (int i = 60; i < 68; i++)
            {
                availableMarkIcons.Add(i);
            }

            // Adds 69–83, 15 more, for 63 icons in total.
            if (iconsSet == IconsSet.MX12)
            {
                for (int i = 69; i < 84; i++)
                {
                    availableMarkIcons.Add(i);
                }
            }
            return availableMarkIcons;
        }

        public int CompareTo(object obj)
        {
            if (obj is MarkIcon)
            {
                var icon = (MarkIcon)obj;
                // Compares the other icon with this one, so a sort using this comparison puts
                // higher icon numbers first; e.g. icon 5 compared with icon 3 gives a negative
                // result.
                return icon._IconNumber.CompareTo(this._IconNumber);
            }
            else
            {
                throw new ArgumentException("Object is not a MarkIcon");
            }
        }
    }
}
