/*
 * Shifts a group of positions by whole Mercator circumferences so that no point's X differs from
 * the first point's X by more than half a circumference. The first point and every later one are
 * normalised first, and the first stays fixed as the reference. The ref overloads copy their
 * arguments into an array, run the shared routine, and write the results back in the same order.
 */
using BradeZo.AtomicTypes.Data;
using System;

namespace BradeZo.AtomicTypes.Internal
{
	internal static class PositionToolBox
	{
		#region Public Methods


		internal static void EnsureContinuousWord(ref Position p1, ref Position p2)
		{
			Position[] temp = new Position[2] { p1, p2 };
			EnsureContinuousWord(temp);
			p1 = temp[0];
			p2 = temp[1];
		}


		internal static void EnsureContinuousWord(ref Position p1, ref Position p2, ref Position p3)
		{
			Position[] temp = new Position[3] { p1, p2, p3 };
			EnsureContinuousWord(temp);
			p1 = temp[0];
			p2 = temp[1];
			p3 = temp[2];
		}


		internal static void EnsureContinuousWord(ref Position p1, ref Position p2, ref Position p3, ref Position p4)
		{
			Position[] temp = new Position[4] { p1, p2, p3, p4 };
			EnsureContinuousWord(temp);
			p1 = temp[0];
			p2 = temp[1];
			p3 = temp[2];
			p4 = temp[3];
		}


		#endregion


		#region Private Methods


		private static void EnsureContinuousWord(params Position[] positions)
		{
			if(positions == null || positions.Length == 0)
			{
				return;
			}

			// normalize first point
			Position p1 = positions[0];
			if(!p1.IsNormalized())
			{
				p1 = Position.Normalize(p1);
				positions[0] = p1;
			}

			// check all points
			double circumference = PositionMetaDataProvider.MercatorEquatorialCircumferenceInMeter;
			double half = circumference / 2.0;
			for(int i = 1; i < positions.Length; i++)
			{
				Position p2 = positions[i];
				if(!p2.IsNormalized())
				{
					p2 = Position.Normalize(p2);
				}

				// Each point is compared with the first one, not the previous one; for example
				// p1.X = 19,000,000 and p2.X = −19,000,000 give dX = 38,000,000, above half (≈
				// 20,037,508), so p2 moves to about 21,075,017.
				double dX = p1.X - p2.X;
				if(dX > half)
				{
					p2 = Position.FromMercator(p2.X + circumference, p2.Y);
				}
				else if(dX < -half)
				{
					p2 = Position.FromMercator(p2.X - circumference, p2.Y);
				}

				positions[i] = p2;
			}
		}


		#endregion

	}
}
