using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using BradeZo.Framework;

namespace BradeZo.Core
{
	/// <summary>
	/// Variable colors definition.
	/// </summary>
	[Obfuscation]
	[XmlRoot(ElementName = "VCD")]
	public class VariableColorsDefinition
	{
		/// <summary>
		/// The maximum size of the array for a single parameter setting.
		/// </summary>
		private const int ARRAY_SIZE = 1000;

		/// <summary>
		///  Color markers
		/// </summary>
		/// <value>The color markers.</value>
		[XmlElement(ElementName = "C")]
		public List<ColorMarker> ColorMarkers { get; set; }

		/// <summary>
		///  Gradient mode
		/// </summary>
		/// <value><c>true</c> if gradient mode is enabled.</value>
		[XmlElement(ElementName = "G")]
		public bool GradientMode { get; set; }

		/// <summary>
		/// Current scale minimal value
		/// </summary>
		/// <value>The minimum value.</value>
		[XmlElement(ElementName = "L")]
		public float MinValue { get; set; }

		/// <summary>
		/// Current scale maximum value
		/// </summary>
		/// <value>The value of the max.</value>
		[XmlElement(ElementName = "M")]
		public float MaxValue { get; set; }

		/// <summary>
		/// Is thrown when an update has been performed on an object.
		/// </summary>
		public event EventHandler Updated;

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZo.Core.VariableColorsDefinition"/> class.
		/// </summary>
		public VariableColorsDefinition()
		{
			// XmlSerializer needs this parameterless constructor. Until a marker is added,
			// GetBasicColor returns BasicColors.None.
			ColorMarkers = new List<ColorMarker>();
			GradientMode = false;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZo.Core.VariableColorsDefinition"/> class.
		/// Default min/max constructor
		/// </summary>
		/// <param name="minValue">Minimum value.</param>
		/// <param name="maxValue">Max value.</param>
		public VariableColorsDefinition(float minValue, float maxValue)
			: this()
		{
			MinValue = minValue;
			MaxValue = maxValue;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BradeZo.Core.VariableColorsDefinition"/> class.
		/// Clone constructor
		/// </summary>
		/// <param name="fromValue">From value.</param>
		public VariableColorsDefinition(VariableColorsDefinition fromValue)
		{
			// The new list holds the same marker instances as the source. No PropertyChanged
			// handlers are attached here, so later marker edits don't re-sort this copy.
			ColorMarkers = new List<ColorMarker>(fromValue.ColorMarkers);
			GradientMode = fromValue.GradientMode;
			MinValue = fromValue.MinValue;
			MaxValue = fromValue.MaxValue;

			// Updated has no subscribers inside a constructor, so no handler runs.
			OnUpdated();
		}

		/// <summary>
		/// Raises the updated event.
		/// </summary>
		private void OnUpdated()
		{
			EventHandler handler = Updated;

			if (Updated != null)
			{
				handler.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to the current <see cref="BradeZo.Core.VariableColorsDefinition"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with the current <see cref="BradeZo.Core.VariableColorsDefinition"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="object"/> is equal to the current
		/// <see cref="BradeZo.Core.VariableColorsDefinition"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (!(obj is VariableColorsDefinition parameters))
			{
				return false;
			}

			return Equals(parameters);
		}

		/// <summary>
		/// Determines whether the specified <see cref="BradeZo.Core.VariableColorsDefinition"/> is equal to the current <see cref="BradeZo.Core.VariableColorsDefinition"/>.
		/// </summary>
		/// <param name="p">The <see cref="BradeZo.Core.VariableColorsDefinition"/> to compare with the current <see cref="BradeZo.Core.VariableColorsDefinition"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="BradeZo.Core.VariableColorsDefinition"/> is equal to the current
		/// <see cref="BradeZo.Core.VariableColorsDefinition"/>; otherwise, <c>false</c>.</returns>
		public bool Equals(VariableColorsDefinition p)
		{
			if (p == null)
			{
				return false;
			}

			bool result = true;

			// Exact float comparison. A NaN bound never equals itself, so such a definition is not
			// equal even to its own clone.
			if (MinValue != p.MinValue)
			{
				result = false;
			}

			if (MaxValue != p.MaxValue)
			{
				result = false;
			}

			if (GradientMode != p.GradientMode)
			{
				result = false;
			}

			// The lists are compared in list order using ColorMarker's Equals. A list that has not
			// been sorted, for example one just read from XML, can hold the same markers as a
			// sorted list and still compare unequal.
			if (!ColorMarkers.SequenceEqual(p.ColorMarkers))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Implements the == operator.
		/// </summary>
		/// <param name="a">The first definition.</param>
		/// <param name="b">The second definition.</param>
		/// <returns><c>true</c>, if equal was the same as <paramref name="a"/>, <c>false</c> otherwise.</returns>
		public static bool operator ==(VariableColorsDefinition a, VariableColorsDefinition b)
		{
			// If both are null, or both are same instance, return true.
			if (ReferenceEquals(a, b))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			return a.Equals(b);
		}
		/// <summary>
		/// Implements the != operator.
		/// </summary>
		/// <param name="a">The first definition.</param>
		/// <param name="b">The second definition.</param>
		/// <returns><c>true</c>, if equal was different to <paramref name="a"/>, <c>false</c> otherwise.</returns>
		public static bool operator !=(VariableColorsDefinition a, VariableColorsDefinition b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="BradeZo.Core.VariableColorsDefinition"/> object.
		/// </summary>
		/// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
		public override int GetHashCode()
		{
			int markersHash = ColorMarkers.Aggregate(17, (h, cm) => unchecked(h * 31 + (cm == null ? 0 : cm.GetHashCode())));
			return markersHash ^ MinValue.GetHashCode() ^ MaxValue.GetHashCode() ^ (GradientMode ? 1 : 0);
		}

		/// <summary>
		/// Adds the marker in the color marker list
		/// </summary>
		/// <param name="marker">Marker.</param>
		public void AddMarker(ColorMarker marker)
		{
			// Sort replaces ColorMarkers with a new list. A reference to the old list taken before
			// this call no longer sees later changes.
			ColorMarkers.Add(marker);
			UpdateColorData();

			// Adding the same marker twice stores it twice and attaches the handler twice. From
			// then on, each of its changes re-sorts twice.
			marker.PropertyChanged += Marker_PropertyChanged;

			// Sort has already raised Updated, so listeners get two notifications for each add or
			// remove.
			OnUpdated();
		}

		/// <summary>
		/// Removes the marker of the color marker list
		/// </summary>
		/// <param name="marker">Marker.</param>
		public void RemoveMarker(ColorMarker marker)
		{
			// List.Remove drops only the first marker that Equals this one. The handler is
			// detached even if nothing was removed.
			ColorMarkers.Remove(marker);
			UpdateColorData();

			marker.PropertyChanged -= Marker_PropertyChanged;

			OnUpdated();
		}

		/// <summary>
		/// <para>Updates the color datas</para>
		/// <para>Prepare ColorMarkers for use in GetBasicColors and GetBasicColor</para>
		/// </summary>
		public void UpdateColorData()
		{
			// GetBasicColor relies on ColorMarkers being in ascending Value order.
			Sort();
		}

		/// <summary>
		/// <para>Executed when a property Color Marker has been changed</para>
		/// <para>Used to update the datas</para>
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">The e argument.</param>
		private void Marker_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			UpdateColorData();

			OnUpdated();
		}

		/// <summary>
		/// Gets the basic colors for values list.
		/// </summary>
		/// <param name="values">List of values</param>
		/// <returns>Corresponding basic colours.</returns>
		public BasicColors[] GetBasicColors(List<float> values)
		{
			var colors = new BasicColors[values.Count];

			if (values.Count > 0)
			{
				for (var i = 0; i < values.Count; i++)
				{
					colors[i] = GetBasicColor(values[i]);
				}
			}
			return colors;
		}

		/// <summary>
		/// Gets the color for a value in the colors list
		/// </summary>
		/// <param name="value">Value.</param>
		/// <returns>The basic color.</returns>
		public BasicColors GetBasicColor(float value)
		{
			BasicColors output = BasicColors.None;

			if (ColorMarkers.Count > 0)
			{
				// Each marker's colour covers the values below its own Value. With markers 10 Blue
				// and 20 Red: 5 gives Blue, 10 and 15 give Red (10 is not below 10), and 20 or
				// more falls through to the last marker, Red.
				ColorMarker firstMarkerWithValue = ColorMarkers.FirstOrDefault(cm => value < cm.Value);

				if (firstMarkerWithValue != null)
				{
					output = firstMarkerWithValue.Color;
				}
				else
				{
					// Values at or above the highest marker take the last marker's colour.
					output = ColorMarkers.Last().Color;
				}
			}

			return output;
		}

		/// <summary>
		/// Sorts the colors markers.
		/// </summary>
		private void Sort()
		{
			// OrderBy is stable, so markers with equal Value keep their insertion order.
			ColorMarkers = ColorMarkers.OrderBy(cm => cm.Value).ToList();
			OnUpdated();
		}
	}
}
