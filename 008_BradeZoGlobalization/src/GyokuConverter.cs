/*
 * Turns a position into a numeric grid code. ConvertPositionToGyoku gets WGS84 latitude and
 * longitude from PositionConverter, rounds them and passes them to gyoku. gyoku shifts both so
 * that N50 and E170 become zero, picks a coarse cell from table ia and resolves irregular cells
 * through the special_* helpers. It then appends finer digits from chuu, shou, bishou and ten.
 * GetGyokuAreaType repeats the same shift and cell lookup but stops at the cell's kind, and the
 * Major/Intermediate getters cut digits off the full code. Points outside the covered block give 0
 * or Undefined.
 */
namespace BradeZo.Globalization {
    #region Usings

    using System;
    using BradeZo.AtomicTypes.Coordinates;
    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;

    #endregion

    /// <summary>
    /// Gyoku Converter
    /// </summary>
    public static class GyokuConverter {
        #region MAJOR

        /// <summary>
        /// Gets the number of major row.
        /// </summary>
        public const int NumberOfMajorRow = 6;

        /// <summary>
        /// Gets the number of major column.
        /// </summary>
        public const int NumberOfMajorColumn = 10;

        #endregion

        #region INTERMEDIATE

        /// <summary>
        /// Gets the number of intermediate row.
        /// </summary>
        public const int NumberOfIntermediateRow = 10;

        /// <summary>
        /// Gets the number of intermediate column.
        /// </summary>
        public const int NumberOfIntermediateColumn = 10;

        #endregion

        #region OTHER

        /// <summary>
        /// Gets the number of other row.
        /// </summary>
        public const int NumberOfOtherRow = 3;

        /// <summary>
        /// Gets the number of other column.
        /// </summary>
        public const int NumberOfOtherColumn = 3;

        #endregion

        /// <summary>
        /// Converts the position to gyoku.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public static long ConvertPositionToGyoku(Position position) {
            //Charge la position en lat et lon (sous les 2 sont définis en 1 / 2^16eme de degree)
            LatLonPosition postionInLatLon = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);

            //Récupère la position en 1 / 2^16eme de degree
            long pntlat = (long)Math.Round(postionInLatLon.Latitude);
            long pntlon = (long)Math.Round(postionInLatLon.Longitude);

            // A result of 0 means the point fell outside the grid or on an uncovered cell. A
            // successful code is never 0, because shou, bishou and ten add at least 100, 10 and 1.
            return gyoku(pntlat, pntlon);
        }

        #region Constantes

        /// <summary>
        /// Apart from N50 and E170, these values are offsets in the shifted frame that gyoku builds
        /// (N50 - lat, E170 - lon), so a larger value lies further from that origin. That is why
        /// E148_30 is larger than E150, and why isarea calls pass the names in an order that looks
        /// reversed. Each value is an exact multiple of 65536, so it stays a whole number after
        /// &gt;&gt; 16.
        /// </summary>
        private const long E132_30 = 147456000L; //E132_30
        private const long E131_30 = 151388160L; //E131_30 

        private const long E131 = 153354240L; //E131

        private const long N34_30 = 60948480L;
        private const long N34 = 62914560L; //N34

        private const long N33_30 = 64880640L; //N33_30

        private const long N46_30 = 13762560L;
        private const long N46 = 15728640L; //N46

        private const long N45_30 = 17694720L;
        private const long N45 = 19660800L; //N45

        private const long E150 = 78643200L; //E150

        private const long E148_30 = 84541440L; //E148_30
        private const long E147 = 90439680L; //E147

        private const long E145 = 98304000L; //E145

        private const long N44_30 = 21626880L;
        private const long N44 = 23592960L; //N44

        private const long N43_30 = 25559040L;
        private const long N43 = 27525120L; //N43

        private const long N42_30 = 29491200L;
        private const long N42 = 31457280L; //N42

        private const long N41_30 = 33423360L; //N41_30

        private const long E143 = 106168320L; //E143

        private const long E142_30 = 108134400L; //E142_30
        private const long E142 = 110100480L; //E142 

        private const long E141_30 = 112066560L; //E141_30

        private const long E140_30 = 115998720L; //E140_30
        private const long E140 = 117964800L; //E140

        private const long E146 = 94371840L; //E146

        private const long E145_30 = 96337920L; //E145_30

        private const long N49_30 = 1966080L;
        private const long N49 = 3932160L; //N49

        private const long N48_30 = 5898240L;
        private const long N48 = 7864320L; //N48

        private const long N47_30 = 9830400L;
        private const long N47 = 11796480L; //N47

        private const long E154_30 = 60948480L;
        private const long E154 = 62914560L; //E154

        private const long E153_30 = 64880640L;
        private const long E153 = 66846720L; //E153

        private const long E152_30 = 68812800L; //E152_30
        private const long E151_30 = 72744960L; //E151_30
        private const long E150_30 = 76677120L; //E150_30

        private const long E127 = 169082880L; //E127

        private const long N50 = 196608000L; //N50
        private const long E170 = 668467200L; //E170
        /// <summary>
        /// D30 &gt;&gt; 16 is 1800 and D50 &gt;&gt; 16 is 3000; these are the exclusive upper
        /// bounds of the shifted latitude and longitude.
        /// </summary>
        private const long D30 = 117964800L; //D30
        private const long D50 = 196608000L; //D50

        #endregion

        /// <summary>
        /// Coarse cell table, indexed [row from shifted latitude, column from shifted longitude].
        /// -1 marks cells with no code, and 1 to 7 select the special_* helper that splits the
        /// cell. The other entries, 0 and multiples of 100, are base codes to which chuu adds two
        /// digits.
        /// </summary>
        static readonly short[,] ia = new short[NumberOfMajorRow, NumberOfMajorColumn] {
				{ 800,  500,  200, 7, 4,  3,  500, -1, -1, -1 },
				{ 700,  400,  100, 500,  6,  5,  300,  200,  100, -1 },
				{ 600,  300,  0, 400,  300,  200,  0,  800, 1,  100 },
				{   -1,   -1,   -1, -1, -1,  100,   800, 2,  200,  300 },
				{-1  , -1, -1,     -1, -1, -1,  900, 700, 400, 500 },
				{   -1,   -1,   -1, -1, -1, -1,   200,   100,  700,  800 }
			};

        #region Fonction private ?

        /// <summary>
        /// Half-open box test in the shifted frame: the min bounds are inclusive and the max bounds
        /// exclusive.
        /// </summary>
        private static bool isarea(long lp, long lr, long pmin, long rmin, long pmax, long rmax) {
            return pmin <= lp && lp < pmax &&
                   rmin <= lr && lr < rmax;
        }

        /// <summary>
        /// Splits a 300-unit coarse cell into 10 x 10 steps of 30 units: the longitude step gives
        /// the tens and the latitude step plus one gives the units. Example: lp &gt;&gt; 16 = 345
        /// and lr &gt;&gt; 16 = 610 give k = 45 and a longitude remainder of 10, so l = 0 * 10 + 1
        /// + 1 = 2.
        /// </summary>
        private static short chuu(long lp, long lr) //case1～case10
        {
            short k = (short)((lp >> 16) % 300);
            short l =
                (short)
                    ((((((short)((lr >> 16) % 300)) / 30) * 10) + ((k / 30) + 1)));

            // The last step pair yields 100. Folding it to 0 keeps chuu below 100, so adding it to
            // a base never reaches the next base.
            if (l == 100) {
                l = 0;
            }
            return l;
        }

        /// <summary>
        /// Splits a 30-unit step into 3 x 3 blocks of 10 units and numbers them longitude third * 3
        /// + latitude third + 1, scaled to 100..900. Example: remainders lp 25 and lr 14 give 1 * 3
        /// + 2 + 1 = 6, so 600.
        /// </summary>
        private static short shou(long lp, long lr) //case 100，200，300・・・1000
        {
            short k = (short)((lp >> 16) % 30);
            short l = (short)((((short)((lr >> 16) % 30)) / 10 * 3) + (k / 10 + 1));
            return (short)(l * 100);
        }

        /// <summary>
        /// Works inside one 10-unit block (655360 is 10 &lt;&lt; 16). Scaling by 9/10 before the
        /// shift maps the block onto 0..8, and / 3 picks a third, so the result is 10..90 with the
        /// same longitude * 3 + latitude + 1 numbering.
        /// </summary>
        private static short bishou(long lp, long lr) //case 10，20，30・・・，90
        {
            lp %= 655360;
            lr %= 655360;

            short k = (short)((((lp * 9) / 10) >> 16) / 3);
            return (short)(((((short)((((lr * 9) / 10) >> 16) / 3)) * 3) + k + 1) * 10);
        }

        /// <summary>
        /// Skips bishou's % 655360. That does not change the result: 655360 * 9 / 10 is exactly 9
        /// &lt;&lt; 16, so each skipped block only adds a multiple of 9 to the shifted value, and %
        /// 3 is unchanged. The result is 1..9.
        /// </summary>
        private static short ten(long lp, long lr) //case 1，2，3，4，5，6，7，8，9
        {
            short k = (short)((((lp * 9) / 10) >> 16) % 3);
            short l = (short)(((short)((((lr * 9) / 10) >> 16) % 3)) * 3 + (k) + 1);
            return l;
        }

        /// <summary>
        /// Splits its cell at the E127 offset: points at or beyond it get base 0, and the rest get
        /// 700.
        /// </summary>
        private static short special_1(long lp, long lr) {
            if (lr >= E127) {
                return 0;
            }
            return 700;
        }

        /// <summary>
        /// Four thresholds checked in order form a stepped boundary: a point matching any of them
        /// gets base 600, and any other point gets 900.
        /// </summary>
        private static short special_2(long lp, long lr) {
            //二
            if (lr < E132_30) {
                return 600;
            }
            if (lr < E131_30 && lp >= N34_30) {
                return 600;
            }
            if (lr < E131 && lp >= N34) {
                return 600;
            }
            if (lp >= N33_30) {
                return 600;
            }
            return 900;
        }

        /// <summary>
        /// Gives 600 once lr reaches E142, or E142_30 while lp is below N46_30. Otherwise it gives
        /// 500 while lp is below N46, and hands the remaining corner to special_9.
        /// </summary>
        private static short special_3(long lp, long lr) {
            if (lr >= E142_30 && lp < N46_30) {
                return 600;
            }
            if (lr >= E142) {
                return 600;
            }
            if (lp < N46) {
                return 500;
            }
            return special_9(lp, lr);
        }

        /// <summary>
        /// The first box gets 900. The second defers to special_9, whose negative result gyoku
        /// takes as a complete code. Anything else gets 400.
        /// </summary>
        private static short special_4(long lp, long lr) {
            if (isarea(lp, lr, N45_30, E150, N45, E148_30)) {
                return 900;
            }
            if (isarea(lp, lr, N46, E147, N45, E145)) {
                return special_9(lp, lr);
            }

            return 400;
        }

        /// <summary>
        /// The six boxes giving 400 are tested before the two routed to special_9, so a point in
        /// both groups gets 400. Anything else gets 700.
        /// </summary>
        private static short special_5(long lp, long lr) {
            if (isarea(lp, lr, N44, E145, N43_30, E143)) {
                return 400;
            }
            if (isarea(lp, lr, N44_30, E143, N43_30, E142_30)) {
                return 400;
            }
            if (isarea(lp, lr, N45, E142_30, N43_30, E140)) {
                return 400;
            }
            if (isarea(lp, lr, N43_30, E141_30, N43, E140)) {
                return 400;
            }
            if (isarea(lp, lr, N43, E140_30, N42_30, E140)) {
                return 400;
            }
            if (isarea(lp, lr, N42, E140_30, N41_30, E140)) {
                return 400;
            }

            if (isarea(lp, lr, N45, E145, N44, E143)) {
                return special_9(lp, lr);
            }
            if (isarea(lp, lr, N45, E143, N44_30, E142_30)) {
                return special_9(lp, lr);
            }

            return 700;
        }

        /// <summary>
        /// Three boxes are routed to special_9; the rest of the cell gets base 800.
        /// </summary>
        private static short special_6(long lp, long lr) {
            if (isarea(lp, lr, N45, E147, N44_30, E145)) {
                return special_9(lp, lr);
            }
            if (isarea(lp, lr, N44_30, E146, N44, E145)) {
                return special_9(lp, lr);
            }

            if (isarea(lp, lr, N44, E145_30, N43_30, E145)) {
                return special_9(lp, lr);
            }

            return 800;
        }

        /// <summary>
        /// Eight latitude/longitude pairs are tested in order as a staircase: the first match gives
        /// 600, and otherwise the result is 300.
        /// </summary>
        private static short special_7(long lp, long lr) {
            if (lr < E154_30 && lp >= N49_30) {
                return 600;
            }
            if (lr < E154 && lp >= N49) {
                return 600;
            }
            if (lr < E153_30 && lp >= N48_30) {
                return 600;
            }
            if (lr < E153 && lp >= N48) {
                return 600;
            }
            if (lr < E152_30 && lp >= N47_30) {
                return 600;
            }
            if (lr < E151_30 && lp >= N47) {
                return 600;
            }
            if (lr < E150_30 && lp >= N46_30) {
                return 600;
            }
            if (lp >= N46) {
                return 600;
            }
            return 300;
        }

        /// <summary>
        /// Looks up a finished code in s9 by 30-unit steps measured from the N46/E147 offsets, and
        /// returns it negated so gyoku can tell it from a base and skip chuu. Example: lp - N46 =
        /// 100 &lt;&lt; 16 and lr - E147 = 95 &lt;&lt; 16 give ip 3, ir 3 and -902. Zero entries
        /// return 0, which gyoku treats as base 0 and adds chuu to.
        /// </summary>
        private static short special_9(long lp, long lr) {
            short[,] s9 = new short[5, 10] {
						{ 935,934, 933, 932, 931, 930, 929, 928, 927, 926 }, 
						{ 916,917, 918,919, 920, 921, 922, 923, 924, 925 },
						{ 915, 914, 913, 912, 911, 910, 909, 908, 907, 0},
						{0, 0, 901, 902, 903, 904, 905, 906, 0, 0},
						{0,0, 0, 900, 0,    0,0, 0,0,  0}
			};

            short ip = (short)(((lp - N46) >> 16) / 30);
            short ir = (short)(((lr - E147) >> 16) / 30);
            return (short)-s9[ip, ir];
        }

        #endregion

        private static long gyoku(long lp, long lr) {
            //北緯５０度が0となるようにする
            lp = N50 - lp;

            //東経１７０度が０となるようにする
            lr = E170 - lr;

            //range check.
            if (!((0 <= lp) && (lp < D30)) ||
                !((0 <= lr) && (lr < D50))) {
                return 0; //FALSE
            }

            // After the range check, lp >> 16 is below 1800 and lr >> 16 below 3000, so both fit a
            // short. Dividing by 300 gives row 0..5 and column 0..9, which matches the 6 x 10
            // table ia.
            short ipoyo = (short)(lp >> 16);
            ipoyo /= 300;
            short iroyo = (short)(lr >> 16);
            iroyo /= 300;

            short val;
            if ((val = ia[ipoyo, iroyo]) < 0) {
                return 0;
            }

            // Values 1 to 7 are selectors, not bases. Each special_* returns either a base (0 or a
            // multiple of 100) or a negated complete code.
            if (val == 1) {
                val = special_1(lp, lr);
            }
            else if (val == 2) {
                val = special_2(lp, lr);
            }
            else if (val == 3) {
                val = special_3(lp, lr);
            }
            else if (val == 4) {
                val = special_4(lp, lr);
            }
            else if (val == 5) {
                val = special_5(lp, lr);
            }
            else if (val == 6) {
                val = special_6(lp, lr);
            }
            else if (val == 7) {
                val = special_7(lp, lr);
            }

            // A base gets chuu's two digits, e.g. 500 + 2 = 502. A negated code from special_9 is
            // already complete and is only made positive.
            if (val >= 0) {
                val += chuu(lp, lr);
            }
            else {
                val = Math.Abs(val);
            }

            if (val == 1000) {
                val = 0;
            }

            // Packs the digits as val thousands plus shou, bishou and ten; e.g. val 502 with 600,
            // 40 and 7 gives 502647.
            return val * 1000
                   + shou(lp, lr)
                   + bishou(lp, lr)
                   + ten(lp, lr);
        }

        /// <summary>
        /// Gets the type of the area.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public static GyokuAreaTypes GetGyokuAreaType(Position position) {
            // An empty position is rejected here before any conversion.
            if (position.IsEmpty) {
                return GyokuAreaTypes.Undefined;
            }

            //Charge la position en lat et lon (sous les 2 sont définis en 1 / 2^16eme de degree)
            LatLonPosition postionInLatLon = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);

            //Récupère la position en 1 / 2^16eme de degree
            long pntlat = (long)Math.Round(postionInLatLon.Latitude);
            long pntlon = (long)Math.Round(postionInLatLon.Longitude);

            #region Gyoku

            //北緯５０度が0となるようにする
            long lp = N50 - pntlat;

            //東経１７０度が０となるようにする
            long lr = E170 - pntlon;

            //range check.
            if (!((0 <= lp) && (lp < D30)) || !((0 <= lr) && (lr < D50))) {
                return GyokuAreaTypes.Undefined;
            }

            // Same shift, range check and cell lookup as gyoku, but the cell is classified instead
            // of refined. Values 1 to 7 map to Special1..Special7, and any other non-negative
            // entry, including 0, is Normale.
            short ipoyo = (short)(lp >> 16);
            ipoyo /= 300;

            short iroyo = (short)(lr >> 16);
            iroyo /= 300;

            short val;
            if ((val = ia[ipoyo, iroyo]) < 0) {
                return GyokuAreaTypes.Undefined;
            }

            if (val == 1) {
                return GyokuAreaTypes.Special1;
            }
            else if (val == 2) {
                return GyokuAreaTypes.Special2;
            }
            else if (val == 3) {
                return GyokuAreaTypes.Special3;
            }
            else if (val == 4) {
                return GyokuAreaTypes.Special4;
            }
            else if (val == 5) {
                return GyokuAreaTypes.Special5;
            }
            else if (val == 6) {
                return GyokuAreaTypes.Special6;
            }
            else if (val == 7) {
                return GyokuAreaTypes.Special7;
            }

            return GyokuAreaTypes.Normale;

            #endregion
        }

        /// <summary>
        /// Gets the gyoku major number.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public static int GetGyokuMajorNumber(Position position) {
            // Drops the five lowest digits, e.g. 502647 gives 5. A failed conversion gives 0.
            long gyokuNumber = ConvertPositionToGyoku(position);
            return (int)(gyokuNumber / 100000);
        }

        /// <summary>
        /// Gets the gyoku intermediate number.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public static int GetGyokuIntermediateNumber(Position position) {
            // Drops shou, bishou and ten, leaving val, e.g. 502647 gives 502.
            long gyokuNumber = ConvertPositionToGyoku(position);
            return (int)(gyokuNumber / 1000);
        }
    }
}
