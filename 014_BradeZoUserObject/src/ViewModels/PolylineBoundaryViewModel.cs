/*
 * Wraps a boundary polyline for editing. The point count and area are read from the model. The
 * closed flag, both alarm-zone flags, line pattern and transparency are written through
 * ApplyChange only when the new value differs from the current one.
 */
using System.Linq;
using System.Reflection;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.ViewModels
{
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class PolylineBoundaryViewModel : UserObjectViewModel
	{
		/// <summary>
		/// Internal, so instances are created from within this assembly. It stores the boundary in
		/// _UserObject in addition to handing it to the base.
		/// </summary>
		internal PolylineBoundaryViewModel(PolylineBoundary polylineBoundary, IUserObjectApi userObjectApi, ActionManager actionManager) : base(polylineBoundary, userObjectApi, actionManager)
		{
			this._UserObject = polylineBoundary;
		}

		public int PointCount
		{
			get
			{
				// Count() enumerates Positions on every read, so the cost grows with the number of
				// points; an empty polyline gives 0.
				return this.PolylineBoundary.Positions.Count();
			}
		}

		public double Area
		{
			get
			{
				return PolylineBoundary.Area;
			}
		}

		public PolylineBoundary PolylineBoundary
		{
			get { return _UserObject as PolylineBoundary; }
		}

		public bool IsClosed
		{
			get
			{
				return PolylineBoundary.IsClosed;
			}
			set
			{
				// Equal values return early, so reassigning the same flag never calls ApplyChange;
				// the other setters follow this pattern.
				if (value != PolylineBoundary.IsClosed)
				{
					ApplyChange(PolylineBoundary, (b) =>
					{
						b.IsClosed = value;
					}, "IsClosed");
				}
			}
		}

		public bool IsATargetAlarmZone
		{
			get
			{
				return PolylineBoundary.IsATargetAlarmZone;
			}
			set
			{
				if (value != PolylineBoundary.IsATargetAlarmZone)
				{
					ApplyChange(PolylineBoundary, (b) =>
					{
						b.IsATargetAlarmZone = value;
					}, "IsATargetAlarmZone");
				}
			}
		}

		public bool IsAProximityAlarmZone
		{
			get
			{
				return PolylineBoundary.IsAProximityAlarmZone;
			}
			set
			{
				if (value != PolylineBoundary.IsAProximityAlarmZone)
				{
					ApplyChange(PolylineBoundary, (b) =>
					{
						b.IsAProximityAlarmZone = value;
					}, "IsAProximityAlarmZone");
				}
			}
		}

		public BoundaryLinePattern LinePattern
		{
			get
			{
				return PolylineBoundary.LinePattern;
			}
			set
			{
				if (value != PolylineBoundary.LinePattern)
				{
					ApplyChange(PolylineBoundary, (b) =>
					{
						b.LinePattern = value;
					}, "LinePattern");
				}
			}
		}

		public byte Transparency
		{
			get
			{
				// A byte, so any value from 0 to 255 is accepted with no range check here.
				return PolylineBoundary.Transparency;
			}
			set
			{
				if (value != PolylineBoundary.Transparency)
				{
					ApplyChange(PolylineBoundary, (b) =>
					{
						b.Transparency = value;
					}, "Transparency");
				}
			}
		}
	}
}
