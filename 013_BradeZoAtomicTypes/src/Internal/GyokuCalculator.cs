/*
 * Maps a latitude and longitude to a sea-area code. Both angles are rounded to S15 units and
 * measured southward from 50°N and westward from 170°E, then used to look up a table of 5-degree
 * cells. A cell holds an area number times 100, a -1 out-of-range marker, or a selector 1 to 7
 * that routes to a boundary function. Those functions may in turn read a 30-minute table for finer
 * areas. The area number is then combined with three digits from finer subdivisions into one
 * integer. ConvertToGyokuArea first classifies the cell with GetGyokuAreaType, so an undefined
 * cell yields Empty without computing a number.
 */
using System;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    internal static class GyokuCalculator
    {
        /// <summary>
        /// Tests a half-open box: minimum bounds are included and maximum bounds excluded. In these
        /// offsets a smaller value lies farther north or east.
        /// </summary>
        private static bool isarea(long lp, long lr, long pmin, long rmin, long pmax, long rmax)
        {
            return ((pmin <= lp && lp < pmax) && (rmin <= lr && lr < rmax));
        }//isarea()
        /// <summary>中海区を求める</summary>
        private static Int16 chuu(long lp, long lr)
        {
            // Shifting by 16 gives whole minutes, because 65536 units make one minute (N50 = 50 ×
            // 60 × 65536). The remainder places the point inside its 5-degree cell, and dividing
            // by 30 gives a 0–9 row and column, so the result runs 1 to 100. For example, 345 and
            // 130 minutes give 4 × 10 + 1 + 1 = 42.
            Int16 w1 = (Int16)((lp >> 16) % 300);
            Int16 w2 = (Int16)((lr >> 16) % 300);
            return (Int16)(((w2 / 30) * 10) + (w1 / 30) + 1);
        }
        /// <summary>小海区を求める</summary>
        private static Int16 shou(long lp, long lr)
        {
            // Works like chuu inside the 30-minute cell, split into 10-minute thirds, so the
            // result is a hundreds digit from 100 to 900. With 345 and 130 minutes, 15 / 10 = 1
            // and 10 / 10 = 1 give (1 × 3 + 1 + 1) × 100 = 500.
            Int16 w1 = (Int16)((lp >> 16) % 30);
            Int16 w2 = (Int16)((lr >> 16) % 30);
            Int16 result = (Int16)(((w2 / 10) * 3) + (w1 / 10) + 1);
            result *= 100;
            return result;
        }
        private static Int16 bishou(long lp, long lr)
        {
            // Both values are reduced to their position inside a 10-minute cell. The 9/10 scaling
            // maps that span onto 0 to 8 after the shift, and dividing by 3 splits it into thirds,
            // giving a tens digit from 10 to 90.
            lp %= (1 << 16) * 10;
            lr %= (1 << 16) * 10;
            Int16 w1 = (Int16)(((lp * 9 / 10) >> 16) / 3);
            Int16 w2 = (Int16)(((lr * 9 / 10) >> 16) / 3);
            Int16 result = (Int16)(((w2 * 3) + w1 + 1) * 10);
            return result;
        }
        /// <summary>区を求める</summary>
        private static Int16 ten(long lp, long lr)
        {
            // Uses the unreduced value scaled by 9/10. The remainder modulo 3 picks one of three
            // bands on each axis, giving a units digit from 1 to 9.
            Int16 w1 = (Int16)(((lp * 9 / 10) >> 16) % 3);
            Int16 w2 = (Int16)(((lr * 9 / 10) >> 16) % 3);
            return (Int16)((w2 * 3) + w1 + 1);
        }
        //special1
        /// <summary>特殊海区1、大海区番号をコロコロ返す</summary>
        private static Int16 special_1(long lp, long lr)
        {
            lp++;
            // Because lr counts westward from 170°E, lr >= E127 means the point lies at or west of
            // 127°E.
            if (lr >= E127)
            {
                return 0;    //大海区番号0（特殊海区1）
            }
            else
            {
                return 700;    //大海区番号7（特殊海区1）
            }
        }
        //special2
        /// <summary>特殊海区2、大海区番号を返す</summary>
        private static Int16 special_2(long lp, long lr)
        {
            //点Aより北は公海
            if (lr < E132_30)
                return 600;    //大海区6

            //点Gより北、点Aより南、点Kより西は公海
            if (((lr < E131_30) && (lp >= N34_30)))
                return 600;

            //点Gより北、点Aより南、点Kより西は公海
            if (((lr < E131) && (lp >= N34)))
                return 600;

            //点Fより平面上西に行けばは公海、必然的に点Aより北が公海(地球は平面でいい)
            if ((lp >= N33_30))
                return 600;

            // 900 is returned only for points north of 33°30′N and at or west of 132°30′E that
            // miss both stepped tests above. Since lp grows southward, lp >= N33_30 holds at or
            // south of 33°30′N.
            return 900;
        }
        //special3
        /// <summary>特殊海区3、大海区番号を返す</summary>
        private static Int16 special_3(long lp, long lr)
        {
            //点Bより北は特殊海区7
            if ((lr >= E142_30) && (lp < N46_30))
                return 600;
            //点Cより北はすべて特殊海区7
            if ((lr >= E142))
                return 600;

            //点Dより西は特殊海区4
            if ((lp < N46))
                return 500;


            // Points reaching this line lie east of 142°E and at or south of 46°N, and they are
            // resolved through the 30-minute table.
            return special_9(lp, lr);
        }
        //special4
        /// <summary>特殊海区4、大海区番号を返す</summary>
        private static Int16 special_4(long lp, long lr)
        {
            //点E1より指定エリア内は大海区9
            if (isarea(lp, lr, N45_30, E150, N45, E148_30))
                return 900;

            //点Fより西は何らかの特殊海区内、点D1より北は何らかの特殊海区内
            if (isarea(lp, lr, N46, E147, N45, E145))
                return special_9(lp, lr);

            //その他は全部、大海区4
            return 400;
        }
        //special5
        /// <summary>特殊海区5、大海区番号を返す</summary>
        private static Int16 special_5(long lp, long lr)
        {
            //点Jと点F1より指定エリア内は大海区4
            if (isarea(lp, lr, N44, E145, N43_30, E143))
                return 400;
            //点J1より指定エリア内は大海区4
            if (isarea(lp, lr, N44_30, E143, N43_30, E142_30))
                return 400;
            //点I1より指定エリア内は大海区4
            if (isarea(lp, lr, N45, E142_30, N43_30, E140))
                return 400;
            //点K1より指定エリア内は大海区4
            if (isarea(lp, lr, N43_30, E141_30, N43, E140))
                return 400;
            //点L1より指定エリア内は大海区4
            if (isarea(lp, lr, N43, E140_30, N42_30, E140))
                return 400;
            //点M1より指定エリア内は大海区4
            if (isarea(lp, lr, N42, E140_30, N41_30, E140))
                return 400;
            //点F1と点I1より指定エリア内は特殊海区判定開始
            if (isarea(lp, lr, N45, E145, N44, E143))
                return special_9(lp, lr);
            //点J1と点J1より指定エリア内は特殊海区判定開始
            if (isarea(lp, lr, N45, E143, N44_30, E142_30))
                return special_9(lp, lr);
            //それ以外はすべて大海区7
            return 700;
        }
        //special6
        /// <summary>特殊海区6、大海区番号を返す</summary>
        private static Int16 special_6(long lp, long lr)
        {
            //点F1と点M1より指定エリア内は特殊海区判定開始
            if (isarea(lp, lr, N45, E147, N44_30, E145))
                return special_9(lp, lr);
            //点J1と点B1より指定エリア内は特殊海区判定開始
            if (isarea(lp, lr, N44_30, E146, N44, E145))
                return special_9(lp, lr);
            //点I1、点J1、点B1より指定エリア内は特殊海区判定開始
            if (isarea(lp, lr, N44, E145_30, N43_30, E145))
                return special_9(lp, lr);
            //それ以外はすべて大海区8
            return 800;
        }
        //special7
        /// <summary>特殊海区7、大海区番号を返す</summary>
        private static Int16 special_7(long lp, long lr)
        {
            //点F1、点G1より指定エリア内は大海区6
            if ((lr < E154_30) && (lp >= N49_30))
                return 600;
            // These tests form a staircase: each step moves the boundary 30 minutes south and some
            // way west, and the first match returns 600. For example, lr < E154 with lp >= N49
            // means east of 154°E and at or south of 49°N.
            if ((lr < E154) && (lp >= N49))
                return 600;
            if ((lr < E153_30) && (lp >= N48_30))
                return 600;
            if ((lr < E153) && (lp >= N48))
                return 600;
            if ((lr < E152_30) && (lp >= N47_30))
                return 600;
            if ((lr < E151_30) && (lp >= N47))
                return 600;
            if ((lr < E150_30) && (lp >= N46_30))
                return 600;
            // Every point at or south of 46°N returns 600 whatever its longitude. Only points
            // north of the staircase reach 300.
            if (lp >= N46)
                return 600;
            //それ以外はすべて大海区3
            return 300;
        }
        //special9
        /// <summary>特殊海区判定、大海区番号を返す</summary>
        private static Int16 special_9(long lp, long lr)
        {
            //座標と配列要素数を1/30ﾋﾞ-ﾄ単位に変換(配列要素数を整数にするため)
            Int16 lp1 = (Int16)((lp - N46) >> 16);
            // The offsets are taken from 46°N and 147°E, so after dividing by 30 the indexes count
            // 30-minute steps south and west. They cover s9's 5 rows (46°N to 43°30′N) and 10
            // columns (147°E to 142°E).
            Int16 lr1 = (Int16)((lr - E147) >> 16);
            lp1 /= 30;
            lr1 /= 30;
            // Negating the value marks it as final, so gyoku skips the chuu digits and restores
            // the sign. A zero cell stays 0 and is treated as area 0 with chuu added. An index
            // outside s9 throws IndexOutOfRangeException.
            return (Int16)(-s9[lp1, lr1]);
        }

        /// <summary>経緯度の座標を渡すと、大海区番号とそれが特殊海区かどうかを含む上位6桁の数値を返す</summary>
        private static long gyoku(long lp, long lr)
        {
            try
            {
                // After this subtraction lp counts southward from 50°N, and after the next one lr
                // counts westward from 170°E. All N and E constants are expressed as these
                // offsets.
                lp = N50 - lp;//50×65536×60＝N50の値

                lr = E170 - lr;//170×65536×60＝E170の値

                // Accepts latitudes from 50°N down to just above 20°N and longitudes from 170°E
                // down to just above 120°E. Anything else yields 0.
                if (lp < 0 || lp >= D30/*117964800*/ /* (1 << 16) * 300 * 6 */ ||
                   lr < 0 || lr >= D50/*196608000*/ /* (1 << 16) * 300 * 10 */)
                    return 0;

                // Minutes divided by 300 give the 5-degree band: rows 0 to 5 and columns 0 to 9 of
                // ia. For example, 50°N to 45°N is row 0.
                Int16 s1 = (Int16)(lp >> 16), s2;
                s1 /= 300;
                s2 = (Int16)(lr >> 16);
                s2 /= 300;
                Int16 num;
                if ((num = ia[s1, s2]) < 0) return 0;
                // Cell values 1 to 7 are replaced by the matching special function's result. Any
                // other value is already an area number times 100.
                if (num == 1) num = special_1(lp, lr);
                else if (num == 2) num = special_2(lp, lr);
                else if (num == 3) num = special_3(lp, lr);
                else if (num == 4) num = special_4(lp, lr);
                else if (num == 5) num = special_5(lp, lr);
                else if (num == 6) num = special_6(lp, lr);
                else if (num == 7) num = special_7(lp, lr);
                // A non-negative number gets chuu added, for example 600 + 42 = 642. A negative
                // one came from s9 and is taken as is after Math.Abs.
                if (num >= 0)
                    num += chuu(lp, lr);
                else
                    num = (Int16)Math.Abs(num);
                // The only way to reach 1000 is 900 plus the top chuu value of 100, and that sum
                // is stored as 0.
                if (num == 1000) num = 0;
                long result = num;
                // The area number fills the thousands and above, while shou, bishou and ten supply
                // the hundreds, tens and units digits. For example, 642 with 500, 50 and 5 gives
                // 642555.
                result *= 1000;
                result += shou(lp, lr);
                result += bishou(lp, lr);
                result += ten(lp, lr);
                return result;
            }
            catch (BradeZoException)
            {
                // This exception is already the library's own type, so it is rethrown without
                // another wrapper.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an s9 index outside the array, is wrapped so that
                // callers need to catch only BradeZoException.
                var mse = new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
                throw mse;
            }
        }

        #region Brute force into special area
        /// <summary>
        /// Repeats gyoku's shift to the 50°N/170°E origin, its range check and its ia lookup. It
        /// reports only the kind of cell, not a number.
        /// </summary>
        private static AreaType GetGyokuAreaType(long latS15, long lonS15)
        {
            long lp = N50 - latS15; //50×65536×60＝N50の値
            long lr = E170 - lonS15; //170×65536×60＝E170の値
            if (lp < 0 || lp >= D30/*117964800*/ /* (1 << 16) * 300 * 6 */ ||
               lr < 0 || lr >= D50/*196608000*/ /* (1 << 16) * 300 * 10 */)
                return AreaType.Undefined;
            Int16 s1 = (Int16)(lp >> 16), s2;
            s1 /= 300;
            s2 = (Int16)(lr >> 16);
            s2 /= 300;
            Int16 num;
            if ((num = ia[s1, s2]) < 0) return AreaType.Undefined;
            if (num == 1) return AreaType.Special1;
            else if (num == 2) return AreaType.Special2;
            else if (num == 3) return AreaType.Special3;
            else if (num == 4) return AreaType.Special4;
            else if (num == 5) return AreaType.Special5;
            else if (num == 6) return AreaType.Special6;
            else if (num == 7) return AreaType.Special7;
            return AreaType.Normal;
        }
        /// <summary>
        /// Values 1 to 7 match the selectors stored in ia. Undefined marks points outside the range
        /// or in a -1 cell.
        /// </summary>
        private enum AreaType : int
        {
            Normal = 0,
            Special1 = 1,
            Special2 = 2,
            Special3 = 3,
            Special4 = 4,
            Special5 = 5,
            Special6 = 6,
            Special7 = 7,
            Undefined = -1
        } // AreaType
        #endregion Brute force into special area

        /// <summary>
        /// 指定地点海上保安庁航行警報の海区番号を返す
        /// </summary>
        internal static GyokuArea ConvertToGyokuArea(LatLonPosition originalPosition)
        {
            // An empty position is rejected with ArgumentIsEmpty instead of being mapped.
            if (originalPosition.IsEmpty)
            {
                var mse = new BradeZoException(ExceptionResource.ArgumentIsEmpty, null);
                throw mse;
            }
            var result = GyokuArea.Empty;
            // Rounding to whole S15 units feeds the integer arithmetic above, where 65536 units
            // make one minute.
            long latS15 = (long)Math.Round(AngleConverter.Convert(originalPosition.Latitude, originalPosition.Unit, AngleUnit.S15));
            long lonS15 = (long)Math.Round(AngleConverter.Convert(originalPosition.Longitude, originalPosition.Unit, AngleUnit.S15));

            // Classifying first lets points outside the table keep the Empty result without
            // calling gyoku.
            AreaType type = GetGyokuAreaType(latS15, lonS15);
            if (type != AreaType.Undefined)
            {
                try
                {
                    // Any BradeZoException raised here, including wrapped runtime failures, is
                    // caught and leaves the result Empty.
                    long gridGyoku = gyoku(latS15, lonS15);
                    // A point is flagged special whenever its ia cell held a selector 1 to 7, even
                    // if the special function returned an ordinary area number.
                    var isSpecialArea = (type != AreaType.Normal);
                    // The area number is at most 999 after 1000 is folded to 0, so the value stays
                    // below 1,000,000 and fits the int cast.
                    result = new GyokuArea((int)gridGyoku, isSpecialArea);
                }
                catch (BradeZoException)
                {
                }
            }
            return result;
        }

        #region Area map
        /// <summary>
        /// Rows are 5-degree latitude bands south from 50°N, and columns are 5-degree longitude
        /// bands west from 170°E. Multiples of 100, including 0, are area numbers times 100; 1 to 7
        /// select special_1 to special_7; -1 lies outside.
        /// </summary>
        private static readonly Int16[,] ia = new Int16[6, 10]
    {
        {800, 500, 200,   7,   4,   3, 500,  -1,  -1,  -1},
        {700, 400, 100, 500,   6,   5, 300, 200, 100,  -1},
        {600, 300,   0, 400, 300, 200,   0, 800,   1, 100},
        { -1,  -1,  -1,  -1,  -1, 100, 800,   2, 200, 300},
        { -1,  -1,  -1,  -1,  -1,  -1, 900, 700, 400, 500},
        { -1,  -1,  -1,  -1,  -1,  -1, 200, 100, 700, 800}
    }; // ia
        /// <summary>
        /// Read only by special_9. Rows are 30-minute steps south from 46°N and columns are
        /// 30-minute steps west from 147°E, and nonzero entries are final area numbers.
        /// </summary>
        private static readonly Int16[,] s9 = new Int16[5, 10]
    {
        { 935, 934, 933, 932, 931, 930, 929, 928, 927, 926},
        { 916, 917, 918, 919, 920, 921, 922, 923, 924, 925},
        { 915, 914, 913, 912, 911, 910, 909, 908, 907,   0},
        {   0,   0, 901, 902, 903, 904, 905, 906,   0,   0},
        {   0,   0,   0, 900,   0,   0,   0,   0,   0,   0}
    }; // s9

        /// <summary>
        /// Each N or E constant is the offset of that parallel or meridian from 50°N or 170°E, in
        /// units of 1/65536 minute, with _30 adding 30 minutes. For example, N46 is 4 × 60 × 65536
        /// = 15728640 and E147 is 23 × 60 × 65536 = 90439680.
        /// </summary>
        private const Int64 E132_30 = 147456000;
        private const Int64 E131_30 = 151388160;
        private const Int64 E131 = 153354240;
        private const Int64 N34_30 = 60948480;
        private const Int64 N34 = 62914560;
        private const Int64 N33_30 = 64880640;
        private const Int64 N46_30 = 13762560;
        private const Int64 N46 = 15728640;
        private const Int64 N45_30 = 17694720;
        private const Int64 N45 = 19660800;
        private const Int64 E150 = 78643200;
        private const Int64 E148_30 = 84541440;
        private const Int64 E147 = 90439680;
        private const Int64 E145 = 98304000;
        private const Int64 N44_30 = 21626880;
        private const Int64 N44 = 23592960;
        private const Int64 N43_30 = 25559040;
        private const Int64 N43 = 27525120;
        private const Int64 N42_30 = 29491200;
        private const Int64 N42 = 31457280;
        private const Int64 N41_30 = 33423360;
        private const Int64 E143 = 106168320;
        private const Int64 E142_30 = 108134400;
        private const Int64 E142 = 110100480;
        private const Int64 E141_30 = 112066560;
        private const Int64 E140_30 = 115998720;
        private const Int64 E140 = 117964800;
        private const Int64 E146 = 94371840;
        private const Int64 E145_30 = 96337920;
        private const Int64 N49_30 = 1966080;
        private const Int64 N49 = 3932160;
        private const Int64 N48_30 = 5898240;
        private const Int64 N48 = 7864320;
        private const Int64 N47_30 = 9830400;
        private const Int64 N47 = 11796480;
        private const Int64 E154_30 = 60948480;
        private const Int64 E154 = 62914560;
        private const Int64 E153_30 = 64880640;
        private const Int64 E153 = 66846720;
        private const Int64 E152_30 = 68812800;
        private const Int64 E151_30 = 72744960;
        private const Int64 E150_30 = 76677120;
        private const Int64 E127 = 169082880;

        /// <summary>
        /// These two are absolute values for 50°N and 170°E, the origin the input is subtracted
        /// from.
        /// </summary>
        private const Int64 N50 = 196608000;
        private const Int64 E170 = 668467200;

        /// <summary>
        /// 30 and 50 degrees, the height and width of ia's 6 × 10 grid of 5-degree cells.
        /// </summary>
        private const Int64 D30 = (1 << 16) * 300 * 6;
        private const Int64 D50 = (1 << 16) * 300 * 10;



        #endregion area map
    } // GyokuCalculator
}
