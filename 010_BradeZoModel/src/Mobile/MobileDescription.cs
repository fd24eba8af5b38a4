/*
 * Describes a mobile's identity and display settings, and maps mobile types to groups. Instances
 * come from Create, which derives Key from the type and id. Equality and hashing use that Key
 * alone, so two descriptions with the same type and id are interchangeable in collections. The
 * static helpers classify a MobileType into a MobileGroup and list the types of a group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// The debugger shows Id and MobileID through the private GetDebugString.
    /// </summary>
    [DebuggerDisplay("{BradeZo.Model.Mobile.MobileDescription.GetDebugString(this)}")]
    public class MobileDescription
    {
        public string MobileID { get; set; }
        public MobileType MobileType { get; set; }
        public string NickName { get; set; }
        public string Note { get; set; }

        public BasicColors Color { get; set; }
        public bool Visible { get; set; }
        public MobileSymbol Symbol { get; set; }

        /// <summary>
        /// Starts at -1 from the constructor until a caller assigns a real value.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Sole basis of Equals and GetHashCode. Changing it while the instance sits in a
        /// hash-based collection makes it unfindable there.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Protected, so code outside the class hierarchy must use Create, which fills in MobileID,
        /// MobileType and Key.
        /// </summary>
        protected MobileDescription()
        {
            Id = -1;
            Key = string.Empty;
            Symbol = MobileSymbol.Standard;
            Color = BasicColors.BlackOrWhite;
            Visible = true;
        }

        /// <summary>
        /// Example: Create("123", MobileType.Ais) gives MobileID "123" and Key "Ais_123".
        /// </summary>
        public static MobileDescription Create(string mobileId, MobileType type)
        {
            MobileDescription instance = new MobileDescription();
            instance.MobileType = type;
            instance.MobileID = mobileId;
            instance.Key = CreateKey(mobileId, type);
            return instance;
        }

        /// <summary>
        /// StringBuilder appends the enum's name, then an underscore, then the id.
        /// </summary>
        public static string CreateKey(string targetItemId, MobileType mobileType)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(mobileType);
            builder.Append("_");
            builder.Append(targetItemId);
            return builder.ToString();
        }

        /// <summary>
        /// Compares only Key. Any non-MobileDescription object, including null, is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            MobileDescription others = obj as MobileDescription;
            return others == null ? false : others.Key == Key;
        }

        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }

        public static MobileGroup GetGroup(MobileDescription description)
        {
            return GetGroup(description.MobileType);
        }

        /// <summary>
        /// Throws for any MobileType not listed in the switch.
        /// </summary>
        public static MobileGroup GetGroup(MobileType mobileType)
        {
            switch (mobileType)
            {
                case MobileType.OwnShip:
                case MobileType.PtfMobile:
                    return MobileGroup.Ownship;
                case MobileType.Ais:
                case MobileType.Arpa:
                case MobileType.Ibs:
                case MobileType.Plot:
                case MobileType.Friend:
                    return MobileGroup.HighFrequencyTarget;
                case MobileType.Dsc:
                case MobileType.MobTarget:
                    return MobileGroup.LowFrequencyTarget;
                default:
                    throw new ArgumentOutOfRangeException("mobileType doesn't belong to any MobileGroup");
            }
        }

        /// <summary>
        /// Calls GetGroup for every enum value, so one unmapped MobileType makes this throw for
        /// every group.
        /// </summary>
        public static IList<MobileType> GetMobileTypes(MobileGroup mobileGroup)
        {
            IList<MobileType> types = new List<MobileType>();
            foreach (MobileType mobileType in Enum.GetValues(typeof(MobileType)))
            {
                if (GetGroup(mobileType) == mobileGroup)
                {
                    types.Add(mobileType);
                }
            }
            return types;
        }
        private static string GetDebugString(MobileDescription desc)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Mobile Description :");
            builder.Append(" ID = ");
            builder.Append(desc.Id);
            builder.Append(" MobileID = ");
            builder.Append(desc.MobileID);
            return builder.ToString();
        }
    }
}
