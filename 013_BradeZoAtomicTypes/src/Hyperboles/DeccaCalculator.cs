/*
 * Converts a geographic position into Decca zone and lane readings for a master and two slaves,
 * and back again. SetDcLopData packs the station positions, frequencies and lane values into a
 * GLOP shared by both directions. Forward, GpGetllToLop turns the differences of geodesic
 * distances from lllop_dist into two LOP values, which GpGetDeccaZoneAndLane splits into a zone
 * name and a lane. Backward, GpGetDcLopData rebuilds each LOP from zone and lane, and GpGetLoptoll
 * repeats Newton steps (gloptoll, using distances and derivatives from hen) from a seed position
 * until both steps fall under PASS. ComputeApproximatedCoverage draws a circle of bearings round
 * the master.
 */
using System;
using System.Collections.Generic;

using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.AtomicTypes.Hyperboles
{
	internal static class DeccaCalculator
	{
		/// <summary>
		/// Only ComputeApproximatedCoverage reads it, as the radius of the circle round the master.
		/// </summary>
		private static readonly Distance _Visibility = Distance.FromNauticalMile(300);	// Not correct, just to have an order of magnitude

		/// <summary>
		/// Lane period of each area in hundredths of a lane, indexed by slave type minus one;
		/// GpGetDeccaZoneAndLane divides by it, and GpGetDcLopData uses the same periods in lanes
		/// (24, 18, 30).
		/// </summary>
		private static readonly short[] _Data_tbl = new short[]
		{
			2400,	// _DEC_G_AREA,   構地内距離コース  // Definition of data region.(ZALDATO DECCA)
			1800,	// _DEC_R_AREA,   赤地内 Red chain
			3000,	//_DEC_PURPLE_AREA,  紫地内 Purple chain
		};

		/// <summary>
		/// Added to the in-zone remainder so lanes of the second area start at 30 and of the third
		/// at 50; GpGetDcLopData recognises those ranges and sub_lop_dc removes the matching
		/// offset.
		/// </summary>
		private static readonly short[] _Base_tbl = new short[]
		{
			0,	// _DEC_G_AREA[0],  構地内  // Return origine.
			3000,	// _DEC_R_AREA[1],  赤地内
			5000,	// _DEC_PURPLE_AREA[2], 紫地内
		};

		/// <summary>
		/// Indexed by the quotient from GpGetDeccaZoneAndLane; GpGetDcLopData rebuilds the index as
		/// (digit minus '1') times 10 plus (letter minus 'A'), so "2C" gives 12.
		/// </summary>
		private static readonly string[] _DECCA_ZONE = new string[]
		{
			"1A",   //0  赤地内     zone,area
			"1B",   //1
			"1C",   //2
			"1D",   //3
			"1E",   //4
			"1F",   //5
			"1G",   //6
			"1H",   //7
			"1I",   //8
			"1J",   //9
			"2A",   //10
			"2B",   //11
			"2C",   //12
			"2D",   //13
			"2E",   //14
			"2F",   //15
			"2G",   //16
			"2H",   //17
			"2I",   //18
			"2J",   //19
			"3A",   //20
			"3B",   //21
			"3C",   //22
			"3D",   //23
			"3E",   //24
			"3F",   //25
			"3G",   //26
			"3H",   //27 構地内 Greeen chain
			"3I",   //28
			"3J",   //29
		};

		private const double _Equator_radius = 6378.135;  //緯度(赤道)半径 Latitude (equator) radius
		private const double _Poles_radius = 6356.7505;  //緯度(経線)半径 Latitude (meridian) radius
		private const double _TdEllcorC = 2.8866765658747457; /* ビアリング補正ｄｒそのまま */
		private const double _TdEquatorRadius = 3443.9173866090714;
		private const double _ParalatC = 0.9966472174075964;
		private const double _Td_Equator_Radius = 3443.9173866090714;
		/// <summary>
		/// Dividing a slave frequency by this gives the factor that turns a distance difference
		/// into lanes, in both GpGetllToLop and gloptoll.
		/// </summary>
		private const double DEC_C = 161.820282;
		/// <summary>
		/// With DIR_LOP_LL, vdist also hands out sds and cr12, which hen needs for its derivatives.
		/// </summary>
		private const short DIR_LL_LOP = 0;
		private const short DIR_LOP_LL = 1;
		/// <summary>
		/// Convergence limit, in radians, for both the latitude and the longitude step of gloptoll.
		/// </summary>
		private const double PASS = 2.9088820866572157e-07;

		/// <summary>
		/// m fields are the master, s fields a slave, all in radians; cd is the slave frequency and
		/// bl its lane value. SetDcLopData puts the master into both m1 and m2.
		/// </summary>
		private struct GLOP
		{
			internal double m1lat;
			internal double m1lon;
			internal double cd1;
			internal double s1lat;
			internal double s1lon;
			internal double bl1;
			internal double m2lat;
			internal double m2lon;
			internal double cd2;
			internal double s2lat;
			internal double s2lon;
			internal double bl2;
		}

		private struct LL2LOP
		{
			internal GLOP t;
			internal double lat;
			internal double lon;
			internal double lop1;
			internal double lop2;
		}

		/// <summary>
		/// inflat/inflon is the current seed, replaced by each step's lat/lon while GpGetLoptoll
		/// iterates.
		/// </summary>
		private struct LOP2LL
		{
			internal GLOP t;
			internal double inflat;
			internal double inflon;
			internal double lop1;
			internal double lop2;
			internal double lat;
			internal double lon;
		}

		/// <summary>
		/// Two points for qdist: r1 and r2 are longitudes, sf/cf the sine and cosine of each
		/// latitude.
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
		/// The l_ fields hold the observer, kept across calls; lat and lon hold the station, which
		/// callers change before each distance.
		/// </summary>
		private struct S_LLLOP
		{
			internal double l_sin_lat;
			internal double l_cos_lat;
			internal double l_lon;
			internal double lat;
			internal double lon;
		}
		/// <summary>
		/// Callers apply it to the observer latitude only; station latitudes are used as stored.
		/// </summary>
		private static double para_lat(double lat)
		{
			/* 地心座標から地理座標に変換(準拠回転楕円体=WGS84) */

			/* ;;引数;;;;;;;;;;;;;;;;;; */
			/* ;;名  称  : 入出力 説明;; */
			/* ;;地心緯度: I      〔rad〕 */
			/* ;;地理緯度: O      〔rad〕 */
			/* ;;;;;;;;;;;;;;;;;;;;;;;; */

			return Math.Atan(_ParalatC * Math.Tan(lat));
		}

		/// <summary>
		/// Returns the angle of the vector (a2, a1) in [0, 2π); for a1 = -1, a2 = 1, atan gives
		/// -π/4, wrapped to 7π/4. a2 == 0 is tested first, so both zero give π/2.
		/// </summary>
		private static double atang(double a1, double a2)
		{
			double atn_w;       // 角度の取り出し      
			if (a2 == 0)
			{
				if (a1 >= 0)
				{
					atn_w = Math.PI / 2;
				}
				else
				{
					atn_w = 3 * Math.PI / 2;
				}
				return atn_w;
			}
			if (a1 == 0)
			{
				if (a2 >= 0)
				{
					atn_w = 0;
				}
				else
				{
					atn_w = Math.PI;
				}
				return atn_w;
			}

			atn_w = Math.Atan(a1 / a2);
			// Atan covers only (-π/2, π/2); adding π moves a negative a2 into the left half-plane.
			if (a2 < 0)
			{
				atn_w = atn_w + Math.PI;
			}
			while (atn_w < 0)
			{
				atn_w = atn_w + 2 * Math.PI;
			}
			return atn_w;
		}

		/// <summary>
		/// cds is the cosine of the central angle (sin·sin + cos·cos·cos Δλ) and sds its sine from
		/// the vector form, never negative, so qds lies in [0, π]; the distance is qds times
		/// _TdEquatorRadius. cr12 returns cos Δλ for hen.
		/// </summary>
		private static double qdist(ref S_DIST data_ad, out double sds, out double cr12, out double cds, out double qds)
		{
			double w1;

			var r1 = data_ad.r2 - data_ad.r1;
			cr12 = Math.Cos(r1);

			w1 = data_ad.cf2 * cr12;
			cds = data_ad.sf1 * data_ad.sf2 + data_ad.cf1 * w1;
			w1 = data_ad.cf1 * data_ad.sf2 - data_ad.sf1 * w1;
			r1 = Math.Sin(r1);
			var sr = data_ad.cf2 * r1;
			r1 = sr * sr + w1 * w1;
			sds = Math.Sqrt(r1);
			qds = atang(sds, cds);
			r1 = qds * _TdEquatorRadius;

			return r1;
		}

		/// <summary>
		/// Takes the spherical qdist value and, from a distance of 5 up, subtracts a correction
		/// built from the sum and difference of the two latitude sines; shorter distances stay
		/// spherical.
		/// </summary>
		private static double gdist(ref S_DIST data_ad, out double sds, out double cr12)
		{
			/* 二点間距離を求める */
			double dist, x1, x2, wcx, wsx, qds, rws, rwc, cds;

			dist = qdist(ref data_ad, out sds, out cr12, out cds, out qds);

			if (dist >= 5)
			{
				x1 = (qds - sds) / (1 + cds);
				x2 = (sds + qds) / (1 - cds);
				wsx = data_ad.sf1 + data_ad.sf2;
				rws = wsx * wsx;
				wcx = data_ad.sf1 - data_ad.sf2;
				rwc = wcx * wcx;
				dist -= _TdEllcorC * (rws * x1 + rwc * x2);
			}
			return dist;
		}

		/// <summary>
		/// Both branches compute the same distance; only DIR_LOP_LL passes sds and cr12 out, the
		/// other sets them to 0.
		/// </summary>
		private static double vdist(ref S_DIST data_ad, short dir, out double set_sds, out double set_cr12)
		{
			double dst;        // 距離

			if (dir == DIR_LOP_LL)
			{
				dst = gdist(ref data_ad, out set_sds, out set_cr12);
			}
			else
			{
				set_cr12 = 0;
				set_sds = 0;
				dst = gdist(ref data_ad, out var wsds, out var wcr12);
			}

			return dst;
		}

		/// <summary>
		/// Copies observer and station into an S_DIST and returns the corrected distance between
		/// them.
		/// </summary>
		private static double lllop_dist(ref S_LLLOP data_ad)
		{
			double dclat;
			double dist, cr12;

			var ad_d = new S_DIST();
			dclat = data_ad.lat;
			ad_d.r1 = data_ad.l_lon;
			ad_d.r2 = data_ad.lon;
			ad_d.sf1 = data_ad.l_sin_lat;
			ad_d.cf1 = data_ad.l_cos_lat;
			ad_d.sf2 = Math.Sin(dclat);
			// Abs keeps the cosine non-negative, matching l_cos_lat.
			ad_d.cf2 = Math.Abs(Math.Cos(dclat));

			dist = vdist(ref ad_d, DIR_LL_LOP, out var dummy, out _);

			return dist;
		}

		/// <summary>
		/// Brings a longitude just outside [-pi, pi] back into that range by a full turn.
		/// </summary>
		private static double norpai(double data)
		{
			double set_data;

			if (data > Math.PI)
			{
				set_data = data - 2.0 * Math.PI;
			}
			else if (data < -Math.PI)
			{
				set_data = data + 2.0 * Math.PI;
			}
			else
			{
				set_data = data;
			}

			return set_data;
		}

		// Chafford destination calculation ZALDATO DECCA System
		private static void hen(ref S_LLLOP data_ad, out double dist, out double dff, out double drr)
		{
			double dclat;

			double w1, w2;

			var ad_d = new S_DIST();
			dclat = data_ad.lat;
			ad_d.r1 = data_ad.l_lon;
			ad_d.r2 = data_ad.lon;
			ad_d.sf1 = data_ad.l_sin_lat;
			ad_d.cf1 = data_ad.l_cos_lat;
			ad_d.sf2 = Math.Sin(dclat);
			ad_d.cf2 = Math.Abs(Math.Cos(dclat));

			dist = vdist(ref ad_d, DIR_LOP_LL, out w1, out w2);

			// Centre ecart distance equatorial （＝LOP_DC*dff(east)，= LOP_DC*drr(North)）
			var w5 = _Td_Equator_Radius / w1;

			double w6 = data_ad.l_sin_lat * ad_d.cf2 * w2;

			dff = (w6 - data_ad.l_cos_lat * ad_d.sf2) * w5;
			drr = data_ad.l_cos_lat * ad_d.cf2 * Math.Sin((data_ad.l_lon - data_ad.lon)) * w5;
		}

		/// <summary>
		/// Removes the area offset GpGetDcLopData added: 3030 gives 30, 5012.5 gives 12.5, values
		/// under 3000 pass unchanged.
		/// </summary>
		private static double sub_lop_dc(double data)
		{
			double set_data;

			if (data >= 5000.0)
			{
				set_data = data - 5000;
			}
			else if (data >= 3000)
			{
				set_data = data - 3000;
			}
			else
			{
				set_data = data;
			}

			return set_data;
		}

		/// <summary>
		/// One Newton step from the seed. Each pair's row is the slave minus master derivatives; u,
		/// v, ia, w are the inverse of that 2×2 matrix.
		/// </summary>
		private static short gloptoll(ref LOP2LL p)
		{

			//; ; Purpose is to estimate the latitude and Longitude
			//; ; Newton - Raphson method

			double a, b, c, d, f;
			var dlatdf1 = para_lat(p.inflat);

			//----------------Initial setting for Cafford eastern
			double df, k, l, m, n, r, s, t, u, v, w, x, y, ia, by, da, z, @as, df1, @do, dx1, dy1;
			var ad_d = new S_LLLOP
			{
				l_lon = p.inflon,
				l_sin_lat = Math.Sin(dlatdf1),
				l_cos_lat = Math.Abs(Math.Cos(dlatdf1))
			};

			//----------------Initial setting for Chafford destination
			ad_d.lat = p.t.m1lat;
			ad_d.lon = p.t.m1lon;

			hen(ref ad_d, out df1, out df, out k);
			ad_d.lat = p.t.m2lat;
			ad_d.lon = p.t.m2lon;
			hen(ref ad_d, out dx1, out l, out m);
			ad_d.lat = p.t.s1lat;
			ad_d.lon = p.t.s1lon;
			hen(ref ad_d, out @do, out n, out r);
			ad_d.lat = p.t.s2lat;
			ad_d.lon = p.t.s2lon;
			hen(ref ad_d, out dy1, out s, out t);

			//---------------Inverse matrix calculation
			a = n - df;
			b = r - k;
			c = s - l;
			d = t - m;
			f = 1 / (a * d - b * c);
			u = d * f;
			w = a * f;
			f = -1 * f;
			ia = c * f;
			v = b * f;
			by = p.t.cd1 / DEC_C;
			x = (@do - df1) * by;
			x = x + p.t.bl1;
			da = p.t.cd2 / DEC_C;
			y = (dy1 - dx1) * da;
			y = y + p.t.bl2;
			a = (2 * p.t.bl1 - p.lop1 - x) / by;
			b = (2 * p.t.bl2 - p.lop2 - y) / da;

			//----------------Calculation of latitude and longitude
			z = u * a + v * b;
			@as = ia * a + w * b;
			p.lat = p.inflat + z;
			p.lon = norpai(p.inflon + @as);

			if ((Math.Abs(z) < PASS) && (Math.Abs(@as) < PASS))
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}

		#region ZALDATO DECCA System Calculation Exports

		/// <summary>
		/// Both LOPs are measured against the same master. Positions are read in radians, frequency
		/// goes to cd, Lanes to bl.
		/// </summary>
		private static void SetDcLopData(out GLOP set_ad, DeccaStation master, DeccaStation firstSlave, DeccaStation secondSlave)
		{
			set_ad = new GLOP();

			var latLonStation = master.PositionRadian;	// Important: Radians
			set_ad.m1lat = set_ad.m2lat = latLonStation.Latitude;
			set_ad.m1lon = set_ad.m2lon = latLonStation.Longitude;

			set_ad.cd1 = firstSlave.Frequency;
			set_ad.bl1 = firstSlave.Lanes;	// LOP initial value A
			latLonStation = firstSlave.PositionRadian;
			set_ad.s1lat = latLonStation.Latitude;
			latLonStation = firstSlave.PositionRadian;
			set_ad.s1lon = latLonStation.Longitude;

			set_ad.cd2 = secondSlave.Frequency;
			latLonStation = secondSlave.PositionRadian;
			set_ad.s2lat = latLonStation.Latitude;		// second LOP
			latLonStation = secondSlave.PositionRadian;
			set_ad.s2lon = latLonStation.Longitude;
			set_ad.bl2 = secondSlave.Lanes;	// second LOP default A
		}

		/// <summary>
		/// Estimate the LOP Decca's determination from latitude and longitude (radians).
		/// </summary>
		private static void GpGetllToLop(ref LL2LOP p)
		{
			double dclat;
			double dist;        // Initial estimate LOP Decca
			double dist1;
			double dist2;
			double cd1, cd2;
			double dlatdf1 = para_lat(p.lat);

			var ad_d = new S_LLLOP
			{
				l_sin_lat = Math.Sin(dlatdf1),
				l_cos_lat = Math.Abs(Math.Cos(dlatdf1)),
				l_lon = p.lon,
				lat = p.t.m1lat,
				lon = p.t.m1lon
			};

			dist = lllop_dist(ref ad_d);
			ad_d.lat = p.t.s1lat;
			ad_d.lon = p.t.s1lon;
			dist1 = lllop_dist(ref ad_d);
			ad_d.lat = p.t.m2lat;
			ad_d.lon = p.t.m2lon;
			dist2 = lllop_dist(ref ad_d);
			ad_d.lat = p.t.s2lat;
			ad_d.lon = p.t.s2lon;
			var dist3 = lllop_dist(ref ad_d);
			cd1 = p.t.cd1 / DEC_C;
			p.lop1 = p.t.bl1 - (dist1 - dist) * cd1;
			cd2 = p.t.cd2 / DEC_C;
			p.lop2 = p.t.bl2 - (dist3 - dist2) * cd2;

			if (p.lop1 < 0)
			{
				p.lop1 = 0;
			}
			if (p.lop2 < 0)
			{
				p.lop2 = 0;
			}
		}

		/// <summary>
		/// Decca's mark (zone and Decca's Value) from LOP is determined.
		/// </summary>
		private static void GpGetDeccaZoneAndLane(double data, out string zone, out double lane, DeccaStationType slave)
		{
			// The station type's value minus one indexes the three-entry tables, so only values 1
			// to 3 fit.
			int n = (int)slave - 1;
			// Adding 0.005 before truncation rounds a non-negative LOP to the nearest hundredth.
			var wdata = (data + 0.005) * 100;
			var wwk = (long)wdata;
			// Example for n = 1 and data 30.0: wwk 3000, div 3000/1800 = 1 ("1B"), mod 3000 - 1800
			// + 3000 = 4200, lane 42.00.
			short div = (short)(wwk / _Data_tbl[n]);
			short mod = (short)(wwk - div * _Data_tbl[n] + _Base_tbl[n]);
			if (mod < 0)
			{
				throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask);
			}

			if ((div < 0) || (div >= 30))
			{
				throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask);
			}

			zone = _DECCA_ZONE[div];
			// Integer division by 100 gives the whole lane, mod % 100 the hundredths.
			lane = ((ushort)mod) / 100 + (mod % 100) / 100.0;
		}

		/// <summary>
		/// Runs at most 10 Newton steps, each seeding the next from its own result. It returns the
		/// remaining count, 0 when it never converged, in which case the caller throws.
		/// </summary>
		private static short GpGetLoptoll(ref LOP2LL p)
		{
			short st;
			for (st = 10; st > 0; st--)
			{
				if (gloptoll(ref p) != 0)
				{
					break;
				}
				else
				{
					p.inflat = p.lat;
					p.inflon = p.lon;
				}
			}

			return st;
		}

		/// <summary>
		/// Reverse of GpGetDeccaZoneAndLane: the lane's whole part picks the area, div is its
		/// period and offset its base. Example "1B", 42.00: integerLane 12, div 18, zone index 1,
		/// offset 3000 + 18 + 12 = 3030, returned as 30. Returns -1 when the whole part fits no
		/// area.
		/// </summary>
		private static double GpGetDcLopData(string zone, double lane, out short div)
		{
			double offset = 0;
			div = 0;

			int integerLane = (short)lane;
			if ((integerLane >= 0) && (integerLane < 24))
			{
				div = 24;
			}
			else if ((integerLane >= 30) && (integerLane < 48))
			{
				integerLane -= 30;
				div = 18;
				offset = 3000;
			}
			else if ((integerLane >= 50) && (integerLane < 80))
			{
				integerLane -= 50;
				div = 30;
				offset = 5000;
			}

			if (div == 0)
			{
				return -1;
			}

			// Char codes 49 and 65 are '1' and 'A'; zone needs at least two characters.
			int st = (zone[0] - 49) * 10 + (zone[1] - 65);
			double dwtd = lane - (int)lane;
			double dwdiv = (double)st * div;
			offset = offset + dwdiv + integerLane + dwtd;

			return sub_lop_dc(offset);
		}
		#endregion

		/// <summary>
		/// The position must be in radians; corrections are added to the computed LOPs before
		/// splitting, while ConvertFromDecca subtracts them.
		/// </summary>
		internal static DeccaPosition ConvertToDecca(LatLonPosition originalPosition, DeccaStation masterStation, DeccaStation firstStation, DeccaStation secondStation, double firstCorrection, double secondCorrection)
		{
			if (originalPosition.IsEmpty || masterStation.IsEmpty || firstStation.IsEmpty || secondStation.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			if (originalPosition.Unit != Unit.AngleUnit.Radian)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
			}

			GLOP t;
			SetDcLopData(out t, masterStation, firstStation, secondStation);

			var p = new LL2LOP
			{
				t = t,
				lat = originalPosition.Latitude,
				lon = originalPosition.Longitude,
			};

			GpGetllToLop(ref p);
			p.lop1 += firstCorrection;
			p.lop2 += secondCorrection;

			string firstZone;
			double firstLane;
			GpGetDeccaZoneAndLane(p.lop1, out firstZone, out firstLane, firstStation.StationType);

			string secondZone;
			double secondLane;
			GpGetDeccaZoneAndLane(p.lop2, out secondZone, out secondLane, secondStation.StationType);

			return new DeccaPosition(firstStation.StationType, firstZone, firstLane, secondStation.StationType, secondZone, secondLane);
		}

		/// <summary>
		/// Newton iteration starts at the seed, which must be in radians; throws when ten steps do
		/// not converge.
		/// </summary>
		internal static LatLonPosition ConvertFromDecca(DeccaPosition deccaPosition, LatLonPosition seedLatLonRadian, DeccaStation masterStation, DeccaStation firstStation, DeccaStation secondStation, double firstCorrection, double secondCorrection)
		{
			if (deccaPosition.IsEmpty || masterStation.IsEmpty || firstStation.IsEmpty || secondStation.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
			}
			if (seedLatLonRadian.Unit != Unit.AngleUnit.Radian)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
			}

			GLOP t;
			SetDcLopData(out t, masterStation, firstStation, secondStation);

			double lop1 = GpGetDcLopData(deccaPosition.FirstZone, deccaPosition.FirstLane, out var sst1);
			double lop2 = GpGetDcLopData(deccaPosition.SecondZone, deccaPosition.SecondLane, out var sst2);
			lop1 -= firstCorrection;
			lop2 -= secondCorrection;

			var p = new LOP2LL
			{
				t = t,
				inflat = seedLatLonRadian.Latitude,
				inflon = seedLatLonRadian.Longitude,
				lop1 = lop1,
				lop2 = lop2,
			};

			if (GpGetLoptoll(ref p) == 0)
			{
				throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask);
			}

			return new LatLonPosition(p.lat, p.lon, Unit.AngleUnit.Radian);
		}
		
    internal static IList<Position> ComputeApproximatedCoverage(Position master)
    {
      var coverage = new List<Position>();

      // Bearings 0 to 360 inclusive in 5° steps give 73 points, the last repeating the first
      // bearing so the ring closes.
      for (int i = 0; i <= 360; i += 5)
      {
        coverage.Add(Calculator.EstimatePosition(master, _Visibility, Angle.FromDegree(i)));
      }

      return coverage;
    }
	}
}
