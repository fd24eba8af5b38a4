/*
 * Converts between latitude/longitude in radians and pairs of Loran-A readings (microsecond time
 * differences, one per master/slave pair). The forward path copies the four station positions into
 * a GLOP record and measures the distance from the point to each station. It then turns each
 * master-minus-slave difference into a reading with the baseline and coding delay. The reverse
 * path starts from a seed and repeats a linearised two-by-two solve until the step is tiny, at
 * most ten times. Corrections are added going out and subtracted coming back.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Hyperboles
{
  internal static class LoranACalculator
  {
    #region Ellipsoid constants definitions

    /// <summary>
    /// The radius of the Earth at it's Equator, in kilometers.
    /// </summary>
    private const double _Equator_radius = 6377.397;

    /// <summary>
    /// The radius of the Earth at it's Poles, in kilometers.
    /// </summary>
    private const double _Poles_radius = 6356.079;

    /// <summary>
    /// The usual ellipsoid correction.
    /// </summary>
    private const double _TdEllcorC = 2.877699784017307;

    /// <summary>
    /// The radius of the Earth at it's Equator, in nautical miles.
    /// </summary>
    private const double _TdEquatorRadius = 3443.5188984881206;

    /// <summary>
    /// The constant used for the Paralat procedure.
    /// </summary>
    private const double _ParalatC = 0.9966572568714163;

    /// <summary>
    /// The radius of the Earth at it's Equator, in nautical miles.
    /// </summary>
    private const double _Td_Equator_Radius = _TdEquatorRadius;

    #endregion

    /// <summary>
    /// Radius of the circle built by ComputeApproximatedCoverage.
    /// </summary>
    private static readonly Distance _Visibility = Distance.FromNauticalMile(800);

    #region Computation constants definitions

    /// <summary>
    /// This constant changes measurement units from microseconds to nautical miles.
    /// </summary>
    private const double LC_C = 0.161820282;

    /// <summary>
    /// Convergence threshold, in radians, for both the latitude and the longitude step of gloptoll.
    /// </summary>
    private const double PASS = 0.0000002908882086657216;

    /// <summary>
    /// Direction flags for vdist: DIR_LOP_LL hands back the sine of the angular distance and the
    /// cosine of the longitude difference that hen needs, while DIR_LL_LOP outputs zeros for them.
    /// </summary>
    private const Int16 DIR_LL_LOP = 0;
    private const Int16 DIR_LOP_LL = 1;

    #endregion

    /// <summary>
    /// r1 and r2 are the two longitudes; sf and cf are the sine and cosine of the two latitudes.
    /// </summary>
    private struct S_DIST
    {
      internal double r1;
      internal double r2;
      internal double sf1;
      internal double cf1;
      internal double sf2;
      internal double cf2;
    }

    /// <summary>
    /// The l_ fields describe the point being measured, with its latitude already passed through
    /// para_lat; lat and lon are the station.
    /// </summary>
    private struct S_LLLOP
    {
      internal double l_sin_lat;
      internal double l_cos_lat;
      internal double l_lon;
      internal double lat;
      internal double lon;
    }

    #region Computation

    /* -------------------------------------------------------------------------- */
    /// <summary>
    /// This function calculates the parallel latitude of a given geographic latitude.
    /// </summary>
    /// <param name="lat">The given geographic latitude.</param>
    /// <returns>The parallel latitude.</returns>
    private static double para_lat(double lat)
    {
      // Scales the tangent of the latitude by _ParalatC and takes the arctangent. Both conversion
      // paths apply it to the point's latitude only.
      return System.Math.Atan(_ParalatC * System.Math.Tan(lat));
    }

    /* -------------------------------------------------------------------------- */
    private static Double atang(double a1, double a2)
    {
      // Two-argument arctangent mapped to [0, 2π). The zero cases are handled first so no division
      // by zero occurs; then π is added when a2 is negative, and negatives are wrapped. For a1 =
      // -1, a2 = 1, Atan gives -π/4, which becomes 7π/4.
      double fh;

      if (a2 == (Double)0)
      {
        if (a1 >= 0.0)
          return Calculator.HalfPI;
        else
          return 3 * Calculator.HalfPI;
      }

      if (a1 == (Double)0)
      {
        if (a2 >= (Double)0)
          return 0.0;
        else
          return Calculator.PI;
      }

      fh = Math.Atan(a1 / a2);

      if (a2 < (Double)0)
        fh += Calculator.PI;

      while (fh < (Double)0)
        fh += 2 * Calculator.PI;

      return fh;
    }

    /* -------------------------------------------------------------------------- */

    private static Double qdist(ref S_DIST data_ad, out Double sds, out Double cr12, out Double cds, out Double qds)
    {
      Double dis_af;
      Double h;
      Double a;

      // cds is the cosine of the central angle, and sds is its sine taken as a square root of two
      // components. Because sds is never negative, atang returns an angle in [0, π]. Times
      // _TdEquatorRadius this gives nautical miles. cr12 is returned for hen's derivatives.
      h = data_ad.r2 - data_ad.r1;			/* d_arad 		*/
      cr12 = Math.Cos(h); 		/* d_acos[2]	*/
      a = data_ad.cf2 * cr12; 	/* d_acos[3]	*/
      cds = data_ad.sf1 * data_ad.sf2 + data_ad.cf1 * a;
      a = data_ad.cf1 * data_ad.sf2 - data_ad.sf1 * a;
      h = Math.Sin(h);	/* d_arad		*/
      Double b = data_ad.cf2 * h;				/* d_asin[1]	*/
      h = b * b + a * a;
      sds = Math.Sqrt(h);					/* d_asin[0]	*/
      qds = atang(sds, cds);
      dis_af = qds * _TdEquatorRadius;

      return (dis_af);
    }

    /* -------------------------------------------------------------------------- */

    private static Double gdist(ref S_DIST data_ad, out Double sds, out Double cr12)
    {
      Double dis_af, r1, r2, w1, w2;
      Double qd_af, cds, qds;

      qd_af = qdist(ref data_ad, out sds, out cr12, out cds, out qds);
      // Below 5 nautical miles the spherical distance is returned unchanged. Above it, a term
      // scaled by _TdEllcorC is subtracted, built from (sf1+sf2)² weighted by (qds−sds)/(1+cds)
      // and (sf1−sf2)² weighted by (qds+sds)/(1−cds).
      if (qd_af >= 5.0)
      {
        r1 = (qds - sds) / (1.0 + cds);
        r2 = (qds + sds) / (1.0 - cds);
        w1 = data_ad.sf1 + data_ad.sf2;
        w1 = w1 * w1 * r1;
        w2 = data_ad.sf1 - data_ad.sf2;
        w2 = w2 * w2 * r2;
        dis_af = qd_af - _TdEllcorC * (w1 + w2);
      }
      else
        dis_af = qd_af;

      return dis_af;
    }
    /* -------------------------------------------------------------------------- */

    private static Double vdist(ref S_DIST data_ad, Int16 dir, out Double set_sds, out Double set_cr12)
    {
      Double dist;

      if (dir == DIR_LOP_LL)
      {
        dist = gdist(ref data_ad, out set_sds, out set_cr12);
      }
      else
      {
        set_cr12 = 0;
        set_sds = 0;
        Double sds;
        Double cr12;
        dist = gdist(ref data_ad, out sds, out cr12);
      }
      return dist;
    }

    /* -------------------------------------------------------------------------- */

    private static Double lllop_dist(ref S_LLLOP data_ad)
    {
      S_DIST data_1;

      // The station latitude is used directly, and the absolute cosine keeps cf2 non-negative;
      // only the distance is kept.
      Double h = data_ad.lat;// gd_vr1
      data_1.r1 = data_ad.l_lon;	//  gd_vr2			 
      data_1.r2 = data_ad.lon;	//	gd_vr3			 
      data_1.sf1 = data_ad.l_sin_lat;//	gd_sin_lat1	 
      data_1.cf1 = data_ad.l_cos_lat;//	gd_cos_lat1	 
      data_1.sf2 = Math.Sin(h);							 
      data_1.cf2 = Math.Abs(Math.Cos(h));					 

      Double b;

      return vdist(ref data_1, DIR_LL_LOP, out b, out b);
    }

    /* -------------------------------------------------------------------------- */
    /// <summary>
    /// This function checks if the parameter is between -PI and PI.
    /// </summary>
    /// <param name="data">The angle.</param>
    /// <returns>A value between -PI and PI.</returns>
    private static Double norpai(Double data)
    {
      // Wraps only once by 2π, so inputs within (−3π, 3π) come back in [−π, π]; for example 3.5
      // becomes about −2.783.
      if (data > Calculator.PI)
        data -= 2 * Calculator.PI;
      else if (data < -Calculator.PI)
        data += 2 * Calculator.PI;
      return data;
    }

    /* -------------------------------------------------------------------------- */

    private static void hen(ref S_LLLOP data_ad, out Double dist, out Double dff, out Double drr)
    {
      S_DIST data_1;

      Double h = data_ad.lat; //gd_vr1;
      data_1.r1 = data_ad.l_lon;//gd_vr2	;
      data_1.r2 = data_ad.lon;//gd_vr3	;
      data_1.sf1 = data_ad.l_sin_lat;//gd_sin_lat1;
      data_1.cf1 = data_ad.l_cos_lat;//gd_cos_lat1;
      data_1.sf2 = Math.Sin(h);
      data_1.cf2 = Math.Abs(Math.Cos(h));

      Double r1;
      Double b;


      // DIR_LOP_LL makes vdist return b, the sine of the angular distance, and r1, the cosine of
      // the longitude difference. Dividing the radius by b gives h. dff and drr are the spherical
      // partial derivatives of the distance with respect to the point's latitude and longitude, in
      // nautical miles per radian.
      dist = vdist(ref data_1, DIR_LOP_LL, out b, out r1);
      /* -------------------------------------------------		*/

      h = _TdEquatorRadius / b;
      r1 = data_ad.l_sin_lat * data_1.cf2 * r1;
      dff = (r1 - data_ad.l_cos_lat * data_1.sf2) * h;
      drr = data_ad.l_cos_lat * data_1.cf2 * Math.Sin(data_ad.l_lon - data_ad.lon) * h;
    }

    /* -------------------------------------------------------------------------- */
    private struct GLOP
    {
      /// <summary>
      /// Master (m) and slave (s) positions in radians, coding delay (cd) and baseline (bl); suffix
      /// 1 is the first pair and 2 the second.
      /// </summary>
      internal double m1lat;
      internal double m1lon;
      internal double cd1; //  Coding delay 
      internal double s1lat;
      internal double s1lon;
      internal double bl1;
      internal double m2lat;
      internal double m2lon;
      internal double cd2; //  Coding delay 
      internal double s2lat;
      internal double s2lon;
      internal double bl2;
    }

    private struct LL2LOP
    {
      internal GLOP t;
      internal Double lat;
      internal Double lon;
      internal Double lop1;
      internal Double lop2;
    }

    private struct LOP2LL
    {
      internal GLOP t;
      internal Double lat;
      internal Double lon;
      internal Double lop1;
      internal Double lop2;

      /// <summary>
      /// Seed position for gloptoll; GpGetLoptoll replaces it with each estimate that has not yet
      /// converged.
      /// </summary>
      internal Double inflat;
      internal Double inflon;

    }

    /* -------------------------------------------------------------------------- */

    private static Int16 gloptoll(ref LOP2LL p)
    {
      /*	Definining variables	*/

      double l1, l2, l3, l4, l5, l6;

      // One Newton step from the seed: distances and derivatives to all four stations are taken at
      // the seed. The correction is solved from the reading residuals and added to the seed.
      // Returns 1 when both steps are below PASS, otherwise 0; lat and lon hold the new estimate
      // either way.
      double _lat = para_lat(p.inflat);
      double th, tl, tzo, to;
      double th2, tl2, tzo2, to2;
      double th3, tl3, tzo3, to3;
      double th4, tl4, tzo4, to4;

      S_LLLOP tc1;

      tc1.l_lon = p.inflon;		// Longitude   to calculate LOP
      tc1.l_sin_lat = Math.Sin(_lat);	//	sin of paralat
      tc1.l_cos_lat = Math.Abs(Math.Cos(_lat)); //	cos of paralat
      tc1.lat = p.t.m1lat;       // Lat in radians
      tc1.lon = p.t.m1lon;       // Lon in radians
      hen(ref tc1, out to, out th, out tl);
      tc1.lat = p.t.m2lat;       // Lat in radians
      tc1.lon = p.t.m2lon;       // Lon in radians
      hen(ref tc1, out to2, out th2, out tl2);
      tc1.lat = p.t.s1lat;		// Lat in radians
      tc1.lon = p.t.s1lon;		// Lon in radians
      hen(ref tc1, out to3, out th3, out tl3);
      tc1.lat = p.t.s2lat;		// Lat in radians
      tc1.lon = p.t.s2lon;		// Lon in radians
      hen(ref tc1, out to4, out th4, out tl4);



      /*		calculate matrix, invert, multiply to get LOP difference  */
      /*		difference between master transmitters		*/
      l1 = th3 - th;
      // l1 to l4 are the Jacobian of (slave distance − master distance): the first row is pair 1
      // and the second is pair 2, with columns for latitude and longitude.
      l2 = tl3 - tl;
      l3 = th4 - th2;
      l4 = tl4 - tl2;

      // l6 is the reciprocal determinant. The four products that follow are the inverse entries
      // l4/det, l1/det, −l3/det and −l2/det. They give a latitude step of (l4·Δ1 − l2·Δ2)/det and
      // a longitude step of (l1·Δ2 − l3·Δ1)/det.
      l6 = 1.0 / (l1 * l4 - l2 * l3);
      tzo2 = l4 * l6;							//  mat[0][0]
      tzo = l1 * l6;							//  mat[1][1]

      l5 = -1.0 * l6;
      th3 = l3 * l5;						//  mat[0][1]
      tl3 = l2 * l5;						//  mat[1][0]

      // Predicted readings at the seed, built exactly as in GpGetllToLop: cd − ((DM − DS)/LC_C −
      // bl).
      tzo3 = (to - to3) / LC_C;
      tzo3 = p.t.cd1 - (tzo3 - p.t.bl1);			//  CODING DELAY CORRECTION

      tzo4 = (to2 - to4) / LC_C;				//  CODING DELAY CORRECTION
      tzo4 = p.t.cd2 - (tzo4 - p.t.bl2);

      // Residuals are converted back to nautical miles so they match the units of the distance
      // derivatives.
      l1 = (p.lop1 - tzo3) * LC_C;
      l2 = (p.lop2 - tzo4) * LC_C;

      tzo3 = tzo2 * l1 + tl3 * l2;
      l5 = th3 * l1 + tzo * l2;

      p.lat = p.inflat + tzo3;
      p.lon = norpai(p.inflon + l5);

      if ((Math.Abs(tzo3) < PASS) && (Math.Abs(l5) < PASS))
        return 1;
      else
        return 0;
    }

    private static void SetDcLopData(out GLOP set_ad, LoranAPair pair1, LoranAPair pair2)
    {
      // pair1 feeds the first reading and pair2 the second, so swapping the arguments swaps
      // FirstValue and SecondValue.
      set_ad = new GLOP();

      set_ad.m1lat = pair1[LoranAStationType.Master].PositionRadian.Latitude;
      set_ad.m1lon = pair1[LoranAStationType.Master].PositionRadian.Longitude;
      set_ad.m2lat = pair2[LoranAStationType.Master].PositionRadian.Latitude;
      set_ad.m2lon = pair2[LoranAStationType.Master].PositionRadian.Longitude;
      set_ad.cd1 = pair1.CodingDelay;
      set_ad.bl1 = pair1.Baseline;

      set_ad.s1lat = pair1[LoranAStationType.Slave].PositionRadian.Latitude;
      set_ad.s1lon = pair1[LoranAStationType.Slave].PositionRadian.Longitude;
      set_ad.cd2 = pair2.CodingDelay;
      set_ad.bl2 = pair2.Baseline;
      set_ad.s2lat = pair2[LoranAStationType.Slave].PositionRadian.Latitude;
      set_ad.s2lon = pair2[LoranAStationType.Slave].PositionRadian.Longitude;
    }

    /// <summary>
    /// The transformation from WGS-84 to a position with LOP coordinates.
    /// </summary>
    /// <param name="p">The conversion data.</param>
    private static void GpGetllToLop(ref LL2LOP p)
    {
      S_LLLOP data_ad;
      double LopM1 = 0;
      double LopM2 = 0;
      double LopS1 = 0;
      double LopS2 = 0;

      // The sine and cosine of the point's latitude are computed once and reused for all four
      // station distances.
      double _lat = para_lat(p.lat);

      data_ad.l_sin_lat = Math.Sin(_lat);
      data_ad.l_cos_lat = Math.Abs(Math.Cos(_lat));

      data_ad.l_lon = p.lon;

      data_ad.lat = p.t.m1lat;
      data_ad.lon = p.t.m1lon;
      LopM1 = lllop_dist(ref data_ad);

      data_ad.lat = p.t.s1lat;
      data_ad.lon = p.t.s1lon;
      LopS1 = lllop_dist(ref data_ad);

      data_ad.lat = p.t.m2lat;
      data_ad.lon = p.t.m2lon;
      LopM2 = lllop_dist(ref data_ad);

      data_ad.lat = p.t.s2lat;
      data_ad.lon = p.t.s2lon;
      LopS2 = lllop_dist(ref data_ad);

      // Reading = baseline − (master distance − slave distance)/LC_C + coding delay. With bl1 =
      // 100 and cd1 = 1000, and the master 50·LC_C nautical miles farther than the slave, lop1 =
      // 100 − 50 + 1000 = 1050.
      p.lop1 = p.t.bl1 - (LopM1 - LopS1) / LC_C + p.t.cd1;
      p.lop2 = p.t.bl2 - (LopM2 - LopS2) / LC_C + p.t.cd2;
    }

    private static Int16 GpGetLoptoll(ref LOP2LL p)
    {
      // Returns the remaining count: 10 if the first step converges, 1 if the tenth does, and 0 if
      // none does.
      Int16 cnt = 10;

      while (cnt > 0)
      {
        if (gloptoll(ref p) != 0) break;
        p.inflat = p.lat;
        p.inflon = p.lon;
        cnt--;
      }

      return cnt;
    }

    #endregion

    #region Internal methods

    private static LoranAPosition ApplyCorrection(LoranAPosition originalPosition, double firstCorrection, double secondCorrection, CorrectionKind correctionKind)
    {
      // An empty position stays empty, and a NaN in either correction returns the position
      // unchanged. Otherwise both readings shift; with Add, 1050 and a first correction of 2 give
      // 1052, and Subtract undoes this.
      if (originalPosition.IsEmpty)
        return LoranAPosition.Empty;

      if (!double.IsNaN(firstCorrection) && !double.IsNaN(secondCorrection))
        switch (correctionKind)
        {
          case CorrectionKind.Add:
            return new LoranAPosition(originalPosition.FirstValue + firstCorrection, originalPosition.SecondValue + secondCorrection);
          case CorrectionKind.Subtract:
            return new LoranAPosition(originalPosition.FirstValue - firstCorrection, originalPosition.SecondValue - secondCorrection);
        }
      return originalPosition;
    }
    internal static LoranAPosition ConvertToLoranA(LatLonPosition originalPosition, LoranAPair firstPair, LoranAPair secondPair, double firstCorrection, double secondCorrection)
    {
      // Both pairs need a slave, set through LoranAPair.SetSlave, and the point must be in
      // radians.
      if (originalPosition.IsEmpty || firstPair[LoranAStationType.Slave].IsEmpty || secondPair[LoranAStationType.Slave].IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null);
      if (originalPosition.Unit != AngleUnit.Radian)
        throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);

      // Prepare data for computation
      GLOP data;
      SetDcLopData(out data, firstPair, secondPair);
      // Prepare data for computation of converted position
      LL2LOP data2 = new LL2LOP();
      data2.lat = originalPosition.Latitude;
      data2.lon = originalPosition.Longitude;
      data2.t = data;

      // Convert from Gps geodesic coordinates to the Loran-A system coordinates
      GpGetllToLop(ref data2);

      return ApplyCorrection(new LoranAPosition(data2.lop1, data2.lop2), firstCorrection, secondCorrection, CorrectionKind.Add);
    }

    internal static LatLonPosition ConvertFromLoranA(LoranAPosition loranaPosition, LatLonPosition seedLatLonRadian, LoranAPair firstPair, LoranAPair secondPair, double firstCorrection, double secondCorrection)
    {
      // Corrections are subtracted first, mirroring ConvertToLoranA. Only the seed's unit is
      // checked. A zero count from GpGetLoptoll, meaning ten steps without convergence, throws
      // instead of returning the last estimate.
      if (loranaPosition.IsEmpty || firstPair[LoranAStationType.Slave].IsEmpty || secondPair[LoranAStationType.Slave].IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null);
      if (seedLatLonRadian.Unit != AngleUnit.Radian)
        throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);

      loranaPosition = ApplyCorrection(loranaPosition, firstCorrection, secondCorrection, CorrectionKind.Subtract);

      // Prepare data for computation
      GLOP data;
      SetDcLopData(out data, firstPair, secondPair);

      // Prepare data for computation of converted position
      LOP2LL data2 = new LOP2LL();
      data2.inflat = seedLatLonRadian.Latitude;
      data2.inflon = seedLatLonRadian.Longitude;
      data2.lop1 = loranaPosition.FirstValue;
      data2.lop2 = loranaPosition.SecondValue;
      data2.t = data;

      // Convert from the Loran-A system coordinates to Gps geodesic coordinates
      if (GpGetLoptoll(ref data2) == 0)
        throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);

      return new LatLonPosition(data2.lat, data2.lon, AngleUnit.Radian);
    }

    internal static IList<Position> ComputeApproximatedCoverage(Position master, Position slave)
    {
      // The center is Calculator.InterpolatePosition at fraction 0.5 between master and slave.
      // Bearings 0 to 360 in steps of 5 give 73 points at _Visibility range, with the first and
      // last on the same bearing.
      Position center = Calculator.InterpolatePosition(master, slave, 0.5);
      List<Position> coverage = new List<Position>();
      for (int bearing = 0; bearing <= 360; bearing += 5)
        coverage.Add(Calculator.EstimatePosition(center, _Visibility, Angle.FromDegree(bearing)));
      return coverage;
    }
    #endregion

    private enum CorrectionKind
    {
      Add,
      Subtract
    }
  }
}
