/*
 * Converts latitude and longitude in radians between WGS84 and the local geodetic datums listed in
 * two lookup tables, and maps datums and ellipsoids to and from their IHO codes. The GeodeticDatum
 * value indexes the datum table directly. Each datum row names an ellipsoid row and holds three
 * shift values. LocalDatumToWgs84 and Wgs84ToLocalDatum validate the input, wrap the longitude,
 * and pick one of three paths: the fixed WGS72 shift, the nearest-point Norsk Gradnett offset, or
 * the abridged Molodensky formulas. Both tables are static and read-only after type
 * initialisation, so every method only reads shared state.
 */
namespace BradeZo.AtomicTypes.Internal
{
    using System;
    using System.Linq;
    using Math = System.Math;

    using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// Implementation for IHO geodesy.
    /// </summary>
    internal static class IhoGeodesy
    {
        #region Private Field Defintion

        /// <summary>
        /// Index of the ellipsoid row used as WGS84 in both directions of the Molodensky path. It
        /// selects the "WE" row of _EllipsoidDefinitions, so reordering that table changes every
        /// Molodensky conversion.
        /// </summary>
        private const int _Wgs84EllipsoidCode = 21;
        /// <summary>
        /// These datum values are handled by dedicated branches in the conversion methods, so their
        /// shift rows in _DatumShifts are never read for conversion.
        /// </summary>
        private const int _Wgs72DatumCode = 1;
        private const int _Wgs84DatumCode = 2;
        private const int _NorskGradnettDatumCode = 189;
        /// <summary>
        /// Sine of one arc second. It scales rho and nu so that a metre shift divided by them comes
        /// out in arc seconds, which AngleConverter then turns back into radians.
        /// </summary>
        private static readonly double _SinOneSecond = Math.Sin(
                                                            AngleConverter.Convert(
                                                                1.0, AngleUnit.Second, AngleUnit.Radian));

        /// <summary>
        /// Row position is the key: the Ellipsoid enum value and DatumShift.Ellipsoid both index
        /// this array, so rows must not be inserted or reordered. Row 0 is a placeholder with a
        /// null code and zero values. A and F are read as the a and f inputs of
        /// AbridgedMolodenskyFormulas. Several rows have a null IdCode, and "FA" appears on two
        /// rows.
        /// </summary>
        private static readonly EllipsoidDefinition[] _EllipsoidDefinitions =
        {
            new EllipsoidDefinition(null, 0, 0),
            new EllipsoidDefinition("AA", 6377563.396, 0.0033408506414970775),
            new EllipsoidDefinition("AM", 6377340.189, 0.0033408506414970775),
            new EllipsoidDefinition("AN", 6378160, 0.003352891869237217),
            new EllipsoidDefinition("BR", 6377397.155, 0.003342773182174806),
            new EllipsoidDefinition("CC", 6378206.4, 0.0033900753040885176),
            new EllipsoidDefinition("CD", 6378249.145, 0.003407561378699334),
            new EllipsoidDefinition("EA", 6377276.345, 0.003324449296662885),
            new EllipsoidDefinition("EE", 6377304.063, 0.003324449296662885),
            new EllipsoidDefinition(null,6378166, 0.003352329869259135),
            new EllipsoidDefinition("FA",6378155, 0.003352329869259135),
            new EllipsoidDefinition(null,6378150, 0.003352329869259135),
            new EllipsoidDefinition("RF",6378137, 0.003352810681182319),
            new EllipsoidDefinition("HE",6378200, 0.003352329869259135),
            new EllipsoidDefinition("HO",6378270, 0.003367003367003367),
            new EllipsoidDefinition("ID",6378388, 0.003367003367003367),
            new EllipsoidDefinition("KA",6378245, 0.003352329869259135),
            new EllipsoidDefinition("FA",6378160, 0.003352891869237217),
            new EllipsoidDefinition(null,6378165, 0.003352329869259135),
            new EllipsoidDefinition(null,6378145, 0.003352891869237217),
            new EllipsoidDefinition("WD",6378135, 0.003352779454167505),
            new EllipsoidDefinition("WE", 6378137, 0.0033528106647474805),
            new EllipsoidDefinition("BN", 6377483.865, 0.003342773182174806),
            new EllipsoidDefinition("EC", 6377301.243, 0.003324449296662885),
            new EllipsoidDefinition("ED", 6377295.664, 0.003324449296662885),
            new EllipsoidDefinition("EB", 6377298.556, 0.003324449296662885),
        };

        /// <summary>
        /// Row position equals the GeodeticDatum value. Each row gives the ellipsoid index, the Dx,
        /// Dy and Dz values passed to the Molodensky formulas, and the code pair searched by
        /// GetGeodeticDatum. Rows sharing a code are told apart only by SubdivisionCode, which the
        /// lookup needs when it picks the "M" row by default. The last valid index, 191, is
        /// hard-coded in both conversion methods.
        /// </summary>
        private static readonly DatumShift[] _DatumShifts =
        {
            new DatumShift(0, 0, 0, 0,null), // 0 (UNKNOWN)
            new DatumShift(20, 0, 0, 0,"W72"), // 1 (WGS72)
            new DatumShift(0, 0, 0, 0,"W84"), // 2 (WGS84)
            new DatumShift(6, -166, -15, 204,"ADI","M"), // 3
            new DatumShift(6, -118, -14, 218,"ADI","E"), // 4
            new DatumShift(6, -134, -2, 210,"ADI","F"), // 5
            new DatumShift(6, -165, -11, 206,"ADI","A"), // 6
            new DatumShift(6, -123, -20, 220,"ADI","C"), // 7
            new DatumShift(6, -128, -18, 224,"ADI","D"), // 8
            new DatumShift(6, -161, -14, 205,"ADI","B"), // 9
            new DatumShift(16, -43, -163, 45,"AFG"), // 10
            new DatumShift(15, -150, -251, -2,"AIN","A"), // 11
            new DatumShift(15, -143, -236, 7,"AIN","B"), // 12
            new DatumShift(3, -491, -22, 435,"ANO"), // 13
            new DatumShift(6, -270, 13, 62,"AIA"), // 14
            new DatumShift(6, -143, -90, -294,"ARF","M"), // 15
            new DatumShift(6, -138, -105, -289,"ARF","A"), // 16
            new DatumShift(6, -153, -5, -292,"ARF","H"), // 17
            new DatumShift(6, -125, -108, -295,"ARF","B"), // 18
            new DatumShift(6, -161, -73, -317,"ARF","C"), // 19
            new DatumShift(6, -134, -105, -295,"ARF","D"), // 20
            new DatumShift(6, -169, -19, -278,"ARF","E"), // 21
            new DatumShift(6, -147, -74, -283,"ARF","F"), // 22
            new DatumShift(6, -142, -96, -293,"ARF","G"), // 23
            new DatumShift(6, -160, -6, -302,"ARS","M"), // 24
            new DatumShift(15, -205, 107, 53,"ASC"), // 25
            new DatumShift(15, 145, 75, -272,"ATF"), // 26
            new DatumShift(15, -320, 550, -494,"SHB"), // 27
            new DatumShift(15, 114, -116, -333,"TRN"), // 28
            new DatumShift(15, 124, -234, -25,"ASQ"), // 29
            new DatumShift(3, -133, -48, 148,"AUA"), // 30
            new DatumShift(3, -134, -48, 149,"AUG"), // 31
            new DatumShift(6, -79, -129, 145,"PHA"), // 32
            new DatumShift(15, -127, -769, 472,"IBE"), // 33
            new DatumShift(5, -73, 213, 296,"BER"), // 34
            new DatumShift(15, -173, 253, 27,"BID"), // 35
            new DatumShift(15, 307, 304, -318,"BOO"), // 36
            new DatumShift(4, -384, 664, -48,"BUR"), // 37
            new DatumShift(15, -104, -129, 239,"CAZ"), // 38
            new DatumShift(15, -148, 136, 90,"CAI"), // 39
            new DatumShift(15, 298, -304, -375,"CAO"), // 40
            new DatumShift(6, -136, -108, -292,"CAP"), // 41
            new DatumShift(5, -2, 151, 181,"CAC"), // 42
            new DatumShift(6, -263, 6, 431,"CGE"), // 43
            new DatumShift(15, 175, -38, 113,"CHI"), // 44
            new DatumShift(15, -134, 229, -29,"CHU"), // 45
            new DatumShift(15, -206, 172, -6,"COA"), // 46
            new DatumShift(6, -83, 37, 124,"DAL"), // 47
            new DatumShift(4, -377, 681, -50,"BAT"), // 48
            new DatumShift(15, 230, -199, -752,"GIZ"), // 49
            new DatumShift(15, 211, 147, 111,"EAS"), // 50
            new DatumShift(15, -87, -98, -121,"EUR","M"), // 51
            new DatumShift(15, -87, -96, -120,"EUR","A"), // 52
            new DatumShift(15, -103, -106, -141,"EUR","S"), // 53
            new DatumShift(15, -104, -101, -140,"EUR","E"), // 54
            new DatumShift(15, -130, -117, -151,"EUR","F"), // 55
            new DatumShift(15, -86, -96, -120,"EUR","K"), // 56
            new DatumShift(15, -87, -95, -120,"EUR","C"), // 57
            new DatumShift(15, -84, -95, -130,"EUR","B"), // 58
            new DatumShift(15, -117, -132, -164,"EUR","H"), // 59
            new DatumShift(15, -97, -103, -120,"EUR","I"), // 60
            new DatumShift(15, -97, -88, -135,"EUR","J"), // 61
            new DatumShift(15, -107, -88, -149,"EUR","L"), // 62
            new DatumShift(15, -84, -107, -120,"EUR","D"), // 63
            new DatumShift(15, -86, -98, -119,"EUS"), // 64
            new DatumShift(6, -7, 215, 225,"FOT"), // 65
            new DatumShift(15, -133, -321, 50,"GAA"), // 66
            new DatumShift(15, 84, -22, 209,"GEO"), // 67
            new DatumShift(15, -104, 167, -38,"GRA"), // 68
            new DatumShift(5, -100, -248, 259,"GUA"), // 69
            new DatumShift(4, -403, 684, 41,"GSE"), // 70
            new DatumShift(15, 252, -209, -751,"DOB"), // 71
            new DatumShift(15, -333, -222, 114,"HEN"), // 72
            new DatumShift(15, -73, 46, -86,"HJO"), // 73
            new DatumShift(15, -156, -271, -189,"HKD"), // 74
            new DatumShift(15, -637, -549, -203,"HTN"), // 75
            new DatumShift(7, 282, 726, 254,"IND","B"), // 76
            new DatumShift(23, 295, 736, 257,"IND","I"), // 77
            new DatumShift(7, 218, 816, 297,"INF","A"), // 78
            new DatumShift(7, 209, 818, 290,"INH","A"), // 79
            new DatumShift(2, 506, -122, 611,"IRL"), // 80
            new DatumShift(15, -794, 119, -298,"ISG"), // 81
            new DatumShift(15, 208, -435, -229,"IST"), // 82
            new DatumShift(15, 189, -79, -202,"JOH"), // 83
            new DatumShift(7, -97, 787, 86,"KAN"), // 84
            new DatumShift(15, 145, -187, 103,"KEG"), // 85
            new DatumShift(8, -11, 851, 5,"KEA"), // 86
            new DatumShift(15, 647, 1777, -1124,"KUS"), // 87
            new DatumShift(5, 42, 124, 147,"LCF"), // 88
            new DatumShift(6, -130, 29, 364,"LEH"), // 89
            new DatumShift(6, -90, 40, 88,"LIB"), // 90
            new DatumShift(5, -133, -77, -51,"LUZ","A"), // 91
            new DatumShift(5, -133, -79, -72,"LUZ","B"), // 92
            new DatumShift(6, 41, -220, -134,"MIK"), // 93
            new DatumShift(4, 639, 405, 60,"MAS"), // 94
            new DatumShift(6, 31, 146, 47,"MER"), // 95
            new DatumShift(15, 912, -58, 1227,"MID"), // 96
            new DatumShift(6, -81, -84, 115,"MIN","A"), // 97
            new DatumShift(6, -92, -93, 122,"MIN","B"), // 98
            new DatumShift(6, 174, 359, 365,"ASM"), // 99
            new DatumShift(6, -74, -130, 42,"MPO"), // 100
            new DatumShift(6, -247, -148, 369,"NAH","A"), // 101
            new DatumShift(6, -243, -192, 477,"NAH","C"), // 102
            new DatumShift(6, -249, -156, 381,"NAH","B"), // 103
            new DatumShift(15, -10, 375, 165,"NAP"), // 104
            new DatumShift(5, -3, 142, 183,"NAS","P"), // 105
            new DatumShift(5, 0, 125, 194,"NAS","N"), // 106
            new DatumShift(5, -10, 158, 187,"NAS","E"), // 107
            new DatumShift(5, -8, 160, 176,"NAS","C"), // 108
            new DatumShift(5, -9, 161, 179,"NAS","A"), // 109
            new DatumShift(5, -8, 159, 175,"NAS","B"), // 110
            new DatumShift(5, -5, 135, 172,"NAS","D"), // 111
            new DatumShift(5, -4, 154, 178,"NAS","Q"), // 112
            new DatumShift(5, 1, 140, 165,"NAS","R"), // 113
            new DatumShift(5, -7, 162, 188,"NAS","F"), // 114
            new DatumShift(5, -9, 157, 184,"NAS","H"), // 115
            new DatumShift(5, -22, 160, 190,"NAS","G"), // 116
            new DatumShift(5, 4, 159, 188,"NAS","I"), // 117
            new DatumShift(5, -7, 139, 181,"NAS","J"), // 118
            new DatumShift(5, 0, 125, 201,"NAS","O"), // 119
            new DatumShift(5, -9, 152, 178,"NAS","T"), // 120
            new DatumShift(5, 11, 114, 195,"NAS","U"), // 121
            new DatumShift(5, -12, 130, 190,"NAS","L"), // 122
            new DatumShift(12, 0, 0, 0,"NAR","C"), // 123
            new DatumShift(12, 0, 0, 0,"NAR","D"), // 124
            new DatumShift(15, -425, -169, 81,"FLO"), // 125
            new DatumShift(13, -130, 110, -13,"OEG"), // 126
            new DatumShift(5, 61, -285, -181,"OHA","M"), // 127
            new DatumShift(5, 89, -279, -183,"OHA","A"), // 128
            new DatumShift(5, 45, -290, -172,"OHA","B"), // 129
            new DatumShift(5, 65, -290, -190,"OHA","C"), // 130
            new DatumShift(5, 58, -283, -182,"OHA","D"), // 131
            new DatumShift(6, -346, -1, 224,"FAH"), // 132
            new DatumShift(1, 375, -111, 431,"OGB","M"), // 133
            new DatumShift(1, 371, -112, 434,"OGB","A"), // 134
            new DatumShift(1, 371, -111, 434,"OGB","B"), // 135
            new DatumShift(1, 384, -111, 425,"OGB","C"), // 136
            new DatumShift(1, 370, -108, 434,"OGB","D"), // 137
            new DatumShift(15, -307, -92, 127,"PLN"), // 138
            new DatumShift(15, 185, 165, 42,"PIT"), // 139
            new DatumShift(6, -106, -129, 165,"PTB"), // 140
            new DatumShift(6, -148, 51, -291,"PTN"), // 141
            new DatumShift(15, -499, -249, 314,"POS"), // 142
            new DatumShift(15, -288, 175, -376,"PRP","M"), // 143
            new DatumShift(15, -270, 188, -388,"PRP","A"), // 144
            new DatumShift(15, -270, 183, -390,"PRP","B"), // 145
            new DatumShift(15, -305, 243, -442,"PRP","C"), // 146
            new DatumShift(15, -282, 169, -371,"PRP","D"), // 147
            new DatumShift(15, -278, 171, -367,"PRP","E"), // 148
            new DatumShift(15, -298, 159, -369,"PRP","F"), // 149
            new DatumShift(15, -279, 175, -379,"PRP","G"), // 150
            new DatumShift(15, -295, 173, -371,"PRP","H"), // 151
            new DatumShift(15, 16, 196, 93,"HIT"), // 152
            new DatumShift(5, 11, 72, -101,"PUR"), // 153
            new DatumShift(15, -128, -283, 22,"QAT"), // 154
            new DatumShift(15, 164, 138, -189,"QUO"), // 155
            new DatumShift(15, 94, -948, -1262,"REU"), // 156
            new DatumShift(15, -225, -65, 9,"MOD"), // 157
            new DatumShift(15, 170, 42, 84,"SAE"), // 158
            new DatumShift(15, -203, 141, 53,"SAO"), // 159
            new DatumShift(15, -355, 21, 72,"SAP"), // 160
            new DatumShift(22, 616, 97, -251,"SCK"), // 161
            new DatumShift(15, -289, -124, 60,"SGM"), // 162
            new DatumShift(17, -57, 1, -41,"SAN","M"), // 163
            new DatumShift(17, -62, -1, -37,"SAN","A"), // 164
            new DatumShift(17, -61, 2, -48,"SAN","B"), // 165
            new DatumShift(17, -60, -2, -41,"SAN","C"), // 166
            new DatumShift(17, -75, -1, -44,"SAN","D"), // 167
            new DatumShift(17, -44, 6, -36,"SAN","E"), // 168
            new DatumShift(17, -48, 3, -44,"SAN","F"), // 169
            new DatumShift(17, -47, 26, -42,"SAN","J"), // 170
            new DatumShift(17, -53, 3, -47,"SAN","G"), // 171
            new DatumShift(17, -61, 2, -33,"SAN","H"), // 172
            new DatumShift(17, -58, 0, -44,"SAN","I"), // 173
            new DatumShift(17, -45, 12, -33,"SAN","K"), // 174
            new DatumShift(17, -45, 8, -33,"SAN","L"), // 175
            new DatumShift(10, 7, -10, -26,"SOA"), // 176
            new DatumShift(15, -189, -242, -91,"TAN"), // 177
            new DatumShift(25, -679, 669, -48,"TIL"), // 178
            new DatumShift(4, -148, 507, 685,"TOY","M"), // 179
            new DatumShift(4, -148, 507, 685,"TOY","A"), // 180
            new DatumShift(4, -146, 507, 687,"TOY","B"), // 181
            new DatumShift(4, -158, 507, 676,"TOY","C"), // 182
            new DatumShift(15, -632, 438, -609,"TDC"), // 183
            new DatumShift(6, 51, 391, -36,"MVS"), // 184
            new DatumShift(14, 102, 52, -38,"ENW"), // 185
            new DatumShift(15, 276, -57, 149,"WAK"), // 186
            new DatumShift(15, -155, 171, 37,"YAC"), // 187
            new DatumShift(15, -265, 120, -358,"ZAN"), // 188
            new DatumShift(0, 0, 0, 0, "???"), // 189 (Norsk Gradnett)
            new DatumShift(6, -83, -93, -116, "???"), // 190
            new DatumShift(6, -168, -60, 320, "???"), // 191
        };

        #endregion Private Field Defintion

        #region Helper class

        /// <summary>
        /// Immutable row of the datum table. The setters are private, so values fixed in the static
        /// initialiser cannot change afterwards.
        /// </summary>
        private sealed class DatumShift
        {
            /// <summary>
            /// The subdivision code defaults to null for datums whose code occurs only once in the
            /// table.
            /// </summary>
            internal DatumShift(short ellipsoid, short dx, short dy, short dz, string code,
                string subdivisionCode = null)
            {
                this.Ellipsoid = ellipsoid;
                this.Dx = dx;
                this.Dy = dy;
                this.Dz = dz;
                this.Code = code;
                this.SubdivisionCode = subdivisionCode;
            }

            /// <summary>
            /// Index into _EllipsoidDefinitions. GetDatumOffsets also compares it with a
            /// GeodeticDatum value.
            /// </summary>
            public short Ellipsoid { get; private set; }

            public short Dx { get; private set; }

            public short Dy { get; private set; }

            public short Dz { get; private set; }

            public string Code { get; private set; }

            public string SubdivisionCode { get; private set; }
        }

        /// <summary>
        /// Immutable ellipsoid row holding the IHO id code and the A and F values used by the
        /// Molodensky path.
        /// </summary>
        private sealed class EllipsoidDefinition
        {
            internal EllipsoidDefinition(string idCode, double a, double f)
            {
                this.IdCode = idCode;
                this.A = a;
                this.F = f;
            }

            public string IdCode { get; private set; }

            public double A { get; private set; }

            public double F { get; private set; }
        }

        #endregion Helper class

        #region Private method

        /// <summary>
        /// Shifts lat and lon in place from one ellipsoid and datum to another. The da and df
        /// values are the differences between the two ellipsoids, dx, dy and dz are the shift
        /// values, and a and f are those of the source ellipsoid. Callers negate every difference
        /// and shift for the reverse direction.
        /// </summary>
        private static void AbridgedMolodenskyFormulas(
            double da, double df, double dx, double dy, double dz,
            double a, double f, ref double lat, ref double lon)
        {
            // F := 2.0 * F - (F * F)
            var f1 = 2.0 * f - (f * f);

            // da := a * df + f * datum adjustment parameter A
            var da1 = a * df + f * da;

            // Each trigonometric value is computed once, from the input position, before lat or
            // lon change.
            var sinlat = Math.Sin(lat);
            var coslat = Math.Cos(lat);
            var sinlon = Math.Sin(lon);
            var coslon = Math.Cos(lon);

            // tmp is 1 − f1·sin²lat, where f1 = 2f − f². Its square root is shared by both radii
            // of curvature below.
            var tmp = 1.0 - f1 * sinlat * sinlat;
            var tmp1 = Math.Sqrt(tmp);

            // rho divides by tmp to the power 1.5, and nu is scaled by cos lat. Both carry
            // _SinOneSecond, so dLat and dLon come out in arc seconds rather than metres.
            var rho = a * (1.0 - f1) * _SinOneSecond / tmp / tmp1;
            var nu = a * coslat * _SinOneSecond / tmp1;

            // Worked case at lat = lon = 0: the sine terms vanish and tmp = 1, so dLat = dz /
            // (a·(1 − f1)·sin1″) and dLon = dy / (a·sin1″); dx and da1 have no effect there.
            var dLat = (-dx * sinlat * coslon - dy * sinlat * sinlon + dz * coslat + da1 * Math.Sin(2.0 * lat)) / rho;
            var dLon = (-dx * sinlon + dy * coslon) / nu;

            // The arc-second results are converted to radians before they are added, because lat
            // and lon are held in radians.
            lat += AngleConverter.Convert(dLat, AngleUnit.Second, AngleUnit.Radian);
            lon += AngleConverter.Convert(dLon, AngleUnit.Second, AngleUnit.Radian);
        }

        /// <summary>
        /// Fixed-formula shift with no table lookup. Worked case at lat = 0: sin 0 = 0 drops the
        /// second term and 6.378135e6·sin1″ is about 30.92, so latShift ≈ 4.5 / 30.92 ≈ 0.146″. The
        /// longitude always moves by a constant 0.554″.
        /// </summary>
        private static void Wgs72ToWgs84(ref double lat, ref double lon)
        {
            var dLat = 3.121057e-8;
            var latShift = 4.5 * Math.Cos(lat) / (6.378135e+6 * _SinOneSecond) + dLat * Math.Sin(2.0 * lat) / _SinOneSecond;
            var lonShift = 0.554;

            lat += AngleConverter.Convert(latShift, AngleUnit.Second, AngleUnit.Radian);
            lon += AngleConverter.Convert(lonShift, AngleUnit.Second, AngleUnit.Radian);
        }

        /// <summary>
        /// Mirrors Wgs72ToWgs84 by subtracting the same shifts. latShift is evaluated at the given
        /// WGS84 latitude rather than the WGS72 one, so a round trip matches only to within that
        /// small latitude-dependent difference.
        /// </summary>
        private static void Wgs84ToWgs72(ref double lat, ref double lon)
        {
            var dLat = 3.121057e-8;
            var latShift = 4.5 * Math.Cos(lat) / (6.378135e+6 * _SinOneSecond) + dLat * Math.Sin(2.0 * lat) / _SinOneSecond;
            var lonShift = 0.554;

            lat -= AngleConverter.Convert(latShift, AngleUnit.Second, AngleUnit.Radian);
            lon -= AngleConverter.Convert(lonShift, AngleUnit.Second, AngleUnit.Radian);
        }

        /// <summary>
        /// Chooses the offset of whichever of six fixed reference points lies closest to the
        /// position. Closeness is the squared difference of latitude and longitude in radians. The
        /// ref parameters are only read, and the outputs are in radians.
        /// </summary>
        private static void NorskGradnettPositionToOffsetWgs84(ref double lat, ref double lon,
                                                              out double offsetLat, out double offsetLon)
        {
            offsetLat = 0;
            offsetLon = 0;

            // The first reference point seeds minDistance, so one of the six offset pairs is
            // always chosen.
            var latDiff = lat - 1.030616923;
            var lonDiff = lon - 0.192858882;
            var minDistance = latDiff * latDiff + lonDiff * lonDiff;
            offsetLat = 0.0532;
            offsetLon = -0.2834;

            latDiff = lat - 1.036434687;
            lonDiff = lon - 0.184423124;
            var curDistance = latDiff * latDiff + lonDiff * lonDiff;
            // Strict less-than means that on an exact tie the earlier reference point keeps its
            // offset.
            if (curDistance < minDistance)
            {
                minDistance = curDistance;
                offsetLat = 0.0502;
                offsetLon = -0.2838;
            }

            latDiff = lat - 1.030907812;
            lonDiff = lon - 0.184423124;
            curDistance = latDiff * latDiff + lonDiff * lonDiff;
            if (curDistance < minDistance)
            {
                minDistance = curDistance;
                offsetLat = 0.0521;
                offsetLon = -0.2812;
            }

            latDiff = lat - 1.042252452;
            lonDiff = lon - 0.183259571;
            curDistance = latDiff * latDiff + lonDiff * lonDiff;
            if (curDistance < minDistance)
            {
                minDistance = curDistance;
                offsetLat = 0.0479;
                offsetLon = -0.3682;
            }

            latDiff = lat - 1.025962712;
            lonDiff = lon - 0.16406095;
            curDistance = latDiff * latDiff + lonDiff * lonDiff;
            if (curDistance < minDistance)
            {
                minDistance = curDistance;
                offsetLat = 0.0511;
                offsetLon = -0.5242;
            }

            latDiff = lat - 1.020726724;
            lonDiff = lon - 0.156788744;
            curDistance = latDiff * latDiff + lonDiff * lonDiff;
            if (curDistance < minDistance)
            {
                minDistance = curDistance;
                offsetLat = 0.0519;
                offsetLon = -0.5218;
            }

            latDiff = lat - 1.016363401;
            lonDiff = lon - 0.148352986;
            curDistance = latDiff * latDiff + lonDiff * lonDiff;
            if (curDistance < minDistance)
            {
                minDistance = curDistance;
                offsetLat = 0.0526;
                offsetLon = -0.393;
            }

            // Convert from minute to radian
            var convertRatio = 0.0002908882086657216;
            // The table offsets are in minutes. For example, 0.0532 × 0.000290888 ≈ 1.5475e-5 rad.
            offsetLat *= convertRatio;
            offsetLon *= convertRatio;
        }

        /// <summary>
        /// Adds the offset of the nearest reference point, chosen from the Norsk Gradnett position
        /// itself.
        /// </summary>
        private static void NorskGradnettToWgs84(ref double lat, ref double lon)
        {
            double offsetLat, offsetLon;
            NorskGradnettPositionToOffsetWgs84(ref lat, ref lon, out offsetLat, out offsetLon);

            lat += offsetLat;
            lon += offsetLon;
        }

        /// <summary>
        /// Subtracts the offset, chosen this time from the WGS84 position, so a position near the
        /// boundary between two reference points can pick a different offset than the forward
        /// conversion did.
        /// </summary>
        private static void Wgs84ToNorskGradnett(ref double lat, ref double lon)
        {
            double offsetLat, offsetLon;
            NorskGradnettPositionToOffsetWgs84(ref lat, ref lon, out offsetLat, out offsetLon);

            lat -= offsetLat;
            lon -= offsetLon;
        }

        #endregion Private method

        #region Internal method

        /// <summary>
        /// Convert latitude / longitude from local datum to Wgs84 datum.
        /// </summary>
        /// <param name="datum">The local datum.</param>
        /// <param name="latitudeRadian">Reference of local latitude.</param>
        /// <param name="longitudeRadian">Reference of local longitude.</param>
        internal static void LocalDatumToWgs84(GeodeticDatum datum, ref double latitudeRadian, ref double longitudeRadian)
        {
            // Datum zero and two are no action as WGS84.
            var datumIndex = (int)datum;
            // Rejects zero, negatives and anything past the last table row (191).
            if (datumIndex <= 0 || datumIndex > 191)
            {
                // Out-of-range datums are rejected before any conversion, so the table indexing
                // below cannot go past the end of _DatumShifts.
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Latitude is checked by the provider, but longitude is only tested for NaN because
            // any finite value is wrapped next.
            if (!PositionMetaDataProvider.IsValidLatitudeRadian(latitudeRadian) || double.IsNaN(longitudeRadian))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            try
            {
                // Wrapping to the bounds −π and π before the shift keeps the trigonometry and the
                // Norsk Gradnett nearest-point search working on a normalised longitude.
                longitudeRadian = AngleToolBox.RangeAngleRadian(longitudeRadian, -Math.PI, Math.PI);

                // Dispatch order matters: WGS72 and Norsk Gradnett use their own formulas, WGS84
                // falls through unchanged, and every other datum uses its table row.
                if (datumIndex == _Wgs72DatumCode)
                {
                    Wgs72ToWgs84(ref latitudeRadian, ref longitudeRadian);
                }
                else if (datumIndex == _NorskGradnettDatumCode)
                {
                    NorskGradnettToWgs84(ref latitudeRadian, ref longitudeRadian);
                }
                else if (datumIndex != _Wgs84DatumCode && datumIndex != 0)
                {
                    // The differences are WGS84 minus the local ellipsoid, and a and f are the
                    // local ones, because the input is on the local ellipsoid. For datum 30
                    // (ellipsoid 3): da = 6378137 − 6378160 = −23, df ≈ −8.12e-8, dx = −133, dy =
                    // −48, dz = 148.
                    var ellipsoidIndex = (int)_DatumShifts[datumIndex].Ellipsoid;
                    AbridgedMolodenskyFormulas((_EllipsoidDefinitions[_Wgs84EllipsoidCode].A -
                                                           _EllipsoidDefinitions[ellipsoidIndex].A),
                                              _EllipsoidDefinitions[_Wgs84EllipsoidCode].F -
                                              _EllipsoidDefinitions[ellipsoidIndex].F,
                                              _DatumShifts[datumIndex].Dx,
                                              _DatumShifts[datumIndex].Dy,
                                              _DatumShifts[datumIndex].Dz,
                                              _EllipsoidDefinitions[ellipsoidIndex].A,
                                              _EllipsoidDefinitions[ellipsoidIndex].F,
                                              ref latitudeRadian, ref longitudeRadian);
                }

                // Wrapping is repeated because the shift can push a longitude near ±π past the
                // bound.
                longitudeRadian = AngleToolBox.RangeAngleRadian(longitudeRadian, -Math.PI, Math.PI);
            }
            catch (BradeZoException)
            {
                // BradeZoException passes through unchanged, so range or validity errors raised
                // inside helpers keep their original resource.
                throw;
            }
            catch (Exception ex)
            {
                // Any other runtime failure is wrapped so callers only ever see BradeZoException.
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }
        }

        /// <summary>
        /// Convert local datum from Wgs84 datum.
        /// </summary>
        /// <param name="datum">Datum to be converted.</param>
        /// <param name="latitudeRadian">Reference of local latitude.</param>
        /// <param name="longitudeRadian">Reference of local longitude.</param>
        internal static void Wgs84ToLocalDatum(GeodeticDatum datum, ref double latitudeRadian, ref double longitudeRadian)
        {
            // Datum zero and two are no action as WGS84.
            var datumIndex = (int)datum;
            // The same datum range check as LocalDatumToWgs84, so both directions accept exactly
            // the values 1 to 191.
            if (datumIndex <= 0 || datumIndex > 191)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            if (!PositionMetaDataProvider.IsValidLatitudeRadian(latitudeRadian) || double.IsNaN(longitudeRadian))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            try
            {
                longitudeRadian = AngleToolBox.RangeAngleRadian(longitudeRadian, -Math.PI, Math.PI);

                if (datumIndex == _Wgs72DatumCode)
                {
                    Wgs84ToWgs72(ref latitudeRadian, ref longitudeRadian);
                }
                else if (datumIndex == _NorskGradnettDatumCode)
                {
                    Wgs84ToNorskGradnett(ref latitudeRadian, ref longitudeRadian);
                }
                else if (datumIndex != _Wgs84DatumCode && datumIndex != 0)
                {
                    var ellipsoidIndex = (int)_DatumShifts[datumIndex].Ellipsoid;
                    // Reverse direction: every difference and shift is negated, and a and f are
                    // taken from the WGS84 row because the input now lies on WGS84. For datum 30
                    // this passes da = 23, df ≈ 8.12e-8, dx = 133, dy = 48, dz = −148.
                    AbridgedMolodenskyFormulas(-(_EllipsoidDefinitions[_Wgs84EllipsoidCode].A -
                                                            _EllipsoidDefinitions[ellipsoidIndex].A),
                            -(_EllipsoidDefinitions[_Wgs84EllipsoidCode].F - _EllipsoidDefinitions[ellipsoidIndex].F),
                                               -_DatumShifts[datumIndex].Dx,
                                               -_DatumShifts[datumIndex].Dy,
                                               -_DatumShifts[datumIndex].Dz,
                                               _EllipsoidDefinitions[_Wgs84EllipsoidCode].A,
                                               _EllipsoidDefinitions[_Wgs84EllipsoidCode].F,
                                               ref latitudeRadian, ref longitudeRadian);
                }

                // The longitude is wrapped again for the same reason as in LocalDatumToWgs84.
                longitudeRadian = AngleToolBox.RangeAngleRadian(longitudeRadian, -Math.PI, Math.PI);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other runtime failure is wrapped, so callers only see BradeZoException.
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }
        }

        /// <summary>
        /// Get IHO code for the specified ellipsoid.
        /// </summary>
        /// <param name="ellipsoid">Ellipsoid whose IHO id code is needed.</param>
        /// <returns>IHO code for the passed ellipsoid.</returns>
        internal static string GetEllipsoidIdCode(Ellipsoid ellipsoid)
        {
            // Index 0 passes the check and returns the placeholder's null, as do the other rows
            // that have no id code, such as index 9. Only values outside the array throw.
            var index = (int)ellipsoid;
            if (index < 0 || index >= _EllipsoidDefinitions.Length)
            {
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsOutOfRange,
                    new ArgumentOutOfRangeException("ellipsoid"));
            }

            return _EllipsoidDefinitions[index].IdCode;
        }

        /// <summary>
        /// Get IHO code and subdivision code for the specified geodetic datum.
        /// </summary>
        /// <param name="datum">Geodetic datum whose IHO id code and subdivision are needed.</param>
        /// <param name="code">Reference of IHO code, no value if there is no valid IHO code.</param>
        /// <param name="subdivisionCode">Reference of sibdivision IHO code, no value if there is no valid IHO code.
        /// </param>
        internal static void GetDatumCodeAndSubdivisionCode(
                                GeodeticDatum datum, out string code, out string subdivisionCode)
        {
            // Both outputs start as null. For rows whose code is unique, such as index 2,
            // subdivisionCode stays null after the copy.
            code = null;
            subdivisionCode = null;
            var index = (int)datum;
            // Unlike the conversion methods, index 0 is accepted here and yields a null code.
            if (index < 0 || index >= _DatumShifts.Length)
            {
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsOutOfRange,
                    new ArgumentOutOfRangeException("datum"));
            }

            var datumShift = _DatumShifts[index];
            code = datumShift.Code;
            subdivisionCode = datumShift.SubdivisionCode;
        }

        /// <summary>
        /// Get geodetic datum for the specified IHO code.
        /// </summary>
        /// <param name="code">IHO code.</param>
        /// <param name="subdivisionCode">IHO subdevision code.</param>
        /// <returns>Geodetic datum.</returns>
        internal static GeodeticDatum GetGeodeticDatum(string code, string subdivisionCode)
        {
            if (code == null)
            {
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsNull,
                    new ArgumentNullException("code"));
            }

            if (code.Length != 3)
            {
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsOutOfRange,
                    new ArgumentOutOfRangeException("code"));
            }

            if (subdivisionCode != null)
            {
                if (subdivisionCode.Length != 1)
                {
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("subdivisionCode"));
                }
            }

            // Pairs each row with its array position, because that position is the GeodeticDatum
            // value returned at the end. The query is deferred, so each Count() below re-runs it
            // over the whole table.
            var subitem =
                _DatumShifts
                    .Select((shift, index) => new { Index = index, Shift = shift })
                    .Where(item =>
                        item.Shift.Code != null && string.Compare(item.Shift.Code, code, StringComparison.Ordinal) == 0);
            // An ambiguous code without a subdivision defaults to "M". For example, "ADI" matches
            // rows 3 to 9, the default narrows it to row 3, while "W84" matches once and keeps a
            // null subdivision.
            if (subdivisionCode == null && subitem.Count() > 1)
            {
                subdivisionCode = "M"; // As mean for datum unclear
            }

            // Rows with a null SubdivisionCode never match here. A code shared only by such rows,
            // like the three "???" rows, ends with zero matches and throws below.
            if (subdivisionCode != null)
            {
                subitem =
                    subitem
                        .Where(item => item.Shift.SubdivisionCode != null && string.Compare(
                            item.Shift.SubdivisionCode, subdivisionCode, StringComparison.Ordinal) == 0);
            }

            // Exactly one row must remain. Both zero and several matches are reported as an
            // out-of-range code.
            if (subitem.Count() != 1)
            {
                // Unable to find the only datum for the specified code.
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsOutOfRange,
                    new ArgumentOutOfRangeException("code"));
            }

            var datumValue = (GeodeticDatum)subitem.First().Index;
            // Enum.IsDefined ensures the row index corresponds to a named GeodeticDatum member
            // before it is returned.
            if (!Enum.IsDefined(typeof(GeodeticDatum), datumValue))
            {
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsOutOfRange,
                    new ArgumentOutOfRangeException("code"));
            }

            return datumValue;
        }

        /// <summary>
        /// Get datum offsets for the specified geodetic datum.
        /// </summary>
        /// <param name="localDatum">Geodetic datum whose datum offset are needed.</param>
        /// <param name="referenceDatum">Geodetic datum that <paramref name="localDatum"/> will refers to.</param>
        /// <param name="latitudeOffsetInMinute">
        /// Reference of latitude offset in minute.</param>
        /// <param name="longitudeOffsetInMinute">
        /// Reference of longitude offset in minute.</param>
        /// <param name="altitudeOffsetInMeter">Reference of altitude offset in meter.</param>
        internal static void GetDatumOffsets(
                                GeodeticDatum localDatum, GeodeticDatum referenceDatum,
                                out double latitudeOffsetInMinute, out double longitudeOffsetInMinute,
                                out double altitudeOffsetInMeter)
        {
            var localIndex = (int)localDatum;
            // Only localDatum is range-checked. referenceDatum is used just as a number in the
            // comparison below.
            if (localIndex < 0 || localIndex >= _DatumShifts.Length)
            {
                throw new BradeZoException(
                    ExceptionResource.ArgumentIsOutOfRange,
                    new ArgumentOutOfRangeException("localDatum"));
            }

            double longitudeOffsetInMeter, latitudeOffsetInMeter;
            // When both datums are equal, all offsets are zero and the ellipsoid match below is
            // skipped.
            if (localDatum != referenceDatum)
            {
                var localInfo = _DatumShifts[localIndex];
                var referenceIndex = (int)referenceDatum;
                // The reference datum's numeric value must equal the local row's ellipsoid index.
                // Otherwise it is rejected as out of range.
                if (localInfo.Ellipsoid != referenceIndex)
                {
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("referenceDatum"));
                }

                // Dx feeds the longitude offset and Dy the latitude offset, while Dz is returned
                // unchanged in metres as the altitude offset.
                longitudeOffsetInMeter = localInfo.Dx;
                latitudeOffsetInMeter = localInfo.Dy;
                altitudeOffsetInMeter = localInfo.Dz;
            }
            else
            {
                longitudeOffsetInMeter = 0;
                latitudeOffsetInMeter = 0;
                altitudeOffsetInMeter = 0;
            }

            // Both horizontal offsets are divided by 1852. For datum 30 against reference value 3:
            // latitude −48 / 1852 ≈ −0.0259, longitude −133 / 1852 ≈ −0.0718, altitude 148.
            latitudeOffsetInMinute = latitudeOffsetInMeter / 1852;
            longitudeOffsetInMinute = longitudeOffsetInMeter / 1852;
        }

        #endregion Internal method
    }
}
