/*
 * Holds the selected sounder host name with the lists of available host names and nicknames,
 * raising PropertyChanged only when a setter gets a value that differs from the stored one. The
 * comparisons behind the list and dictionary setters ignore case and go item by item. Equals and
 * GetHashCode look only at the current host name, with case-sensitive string rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using BradeZo.Framework.Synchronization;
using Newtonsoft.Json;

namespace BradeZo.Model.FishFinder
{
	[Obfuscation(Exclude = true)]
	public class FishFinderSources : INetworkable, INotifyPropertyChanged, IEquatable<FishFinderSources>
	{
		public FishFinderSources()
		{
			// Starts as an empty string rather than null, so the setter's Equals call and
			// GetHashCode have an instance to call on.
			_CurrentHostName = String.Empty;
		}

		public bool CanBeSynchronize { get; set; }

		public bool IsSynchrosized { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;

		private String _CurrentHostName;

		public String CurrentHostName
		{
			get
			{
				return _CurrentHostName;
			}
			set
			{
				// Uses the string's own case-sensitive Equals, so a change of letter case alone
				// replaces the name and raises the event.
				if (_CurrentHostName.Equals(value) == false)
				{
					_CurrentHostName = value;
					OnPropertyChanged("CurrentHostName");
				}
			}
		}

		// uniquement pour la serialisation
		public String HostName
		{
			get
			{
				return _CurrentHostName;
			}
		}

		private List<String> _AvailableHostNames;

		public List<String> AvailableHostNames
		{
			get
			{
				return _AvailableHostNames;
			}
			set
			{
				// Compared with AreEqual below, so assigning a new list holding the same names in
				// any letter case keeps the old instance and raises nothing.
				if (FishFinderSources.AreEqual(_AvailableHostNames, value) == false)
				{
					_AvailableHostNames = value;
					OnPropertyChanged("AvailableHostNames");
				}
			}
		}

		private Dictionary<String, String> _AvailableNickNames;

		public Dictionary<String, String> AvailableNickNames
		{
			get
			{
				return _AvailableNickNames;
			}
			set
			{
				// Same rule for nicknames: a dictionary that AreEqual judges equal is not stored
				// and raises no event.
				if (this.AreEqual(_AvailableNickNames, value) == false)
				{
					_AvailableNickNames = value;
					OnPropertyChanged("AvailableNickNames");
				}
			}
		}

		internal static Boolean AreEqual(List<String> left, List<String> right)
		{
			Boolean equality = true;
			// Null equals only null; two lists must have the same count and match pairwise at each
			// index, ignoring case, so ["A","b"] equals ["a","B"] but not ["b","a"].
			if (((left != null) && (right == null)) || ((left == null) && (right != null)))
			{
				equality = false;
			}
			else if ((left != null) && (right != null))
			{
				if (left.Count != right.Count)
				{
					equality = false;
				}
				else
				{
					for (Int32 index = 0; index < left.Count; index++)
					{
						if (!String.Equals(left[index], right[index], StringComparison.OrdinalIgnoreCase))
						{
							equality = false;
							break;
						}
					}
				}
			}

			return equality;
		}

		private Boolean AreEqual(Dictionary<String, String> left, Dictionary<String, String> right)
		{
			Boolean equality = true;
			if (((left != null) && (right == null)) || ((left == null) && (right != null)))
			{
				equality = false;
			}
			else if ((left != null) && (right != null))
			{
				if (left.Count != right.Count)
				{
					equality = false;
				}
				else
				{
					for (Int32 index = 0; index < left.Count; index++)
					{
						// Keys are paired by enumeration position through ElementAt, so the same
						// pairs enumerated in a different order count as unequal; each ElementAt
						// call walks the keys from the start.
						String leftKey = left.Keys.ElementAt(index);
						String rightKey = right.Keys.ElementAt(index);

						// Null and empty strings count the same here, and the case-insensitive
						// comparison below runs only when both are non-null; values follow the
						// same rule.
						if (String.IsNullOrEmpty(leftKey) != String.IsNullOrEmpty(rightKey))
						{
							equality = false;
							break;
						}
						else if ((leftKey != null) && (rightKey != null))
						{
							if (!String.Equals(leftKey, rightKey, StringComparison.OrdinalIgnoreCase))
							{
								equality = false;
								break;
							}

							// Both keys come from the dictionaries' own key lists, so these
							// lookups find an entry.
							String leftValue = left[leftKey];
							String rightValue = right[rightKey];

							if (String.IsNullOrEmpty(leftValue) != String.IsNullOrEmpty(rightValue))
							{
								equality = false;
								break;
							}
							else if ((leftValue != null) && (rightValue != null))
							{
								if (!String.Equals(leftValue, rightValue, StringComparison.OrdinalIgnoreCase))
								{
									equality = false;
									break;
								}
							}
						}
					}
				}
			}

			return equality;
		}

		public override Boolean Equals(Object other)
		{
			return Equals(other as FishFinderSources);
		}

		public Boolean Equals(FishFinderSources other)
		{
			// Only CurrentHostName decides equality, matching GetHashCode; available host names
			// and nicknames play no part.
			return (other != null) && (CurrentHostName.Equals(other.CurrentHostName));
		}

		public override Int32 GetHashCode()
		{
			Int32 hashCode = _CurrentHostName.GetHashCode();

			return hashCode;
		}

		private void OnPropertyChanged(String propertyName)
		{
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
