/*
 * Packs alpha, red, green and blue into one int, eight bits each from the high byte down, next to
 * a flag that marks a colour as made. Equality checks both the int and the flag. The hash uses
 * only the int, so Empty and transparent black (argb 0) share a hash but are not equal.
 */
namespace BradeZo.Core.Drawing
{
    /// <summary>
    /// ARGB colour. Empty (the default value) is no colour at all and differs from every colour
    /// made by FromArgb, transparent black included.
    /// </summary>
    public struct MxColor
    {
        /// <summary>
        /// The default struct value: _Argb is 0 and _HasValue is false. Every constructor call sets
        /// _HasValue, so only default(MxColor) is empty.
        /// </summary>
        public static readonly MxColor Empty;

        private readonly int _Argb;

        private readonly bool _HasValue;

        private MxColor(int argb)
        {
            _Argb = argb;
            _HasValue = true;
        }

        #region Named colours

        /// <summary>
        /// Each named colour is a property that builds a new value on every read. Hex literals with
        /// alpha FF exceed int.MaxValue, hence the unchecked cast.
        /// </summary>
        public static MxColor Black => new MxColor(unchecked((int)0xFF000000));
        public static MxColor Blue => new MxColor(unchecked((int)0xFF0000FF));
        public static MxColor Cyan => new MxColor(unchecked((int)0xFF00FFFF));
        public static MxColor DarkBlue => new MxColor(unchecked((int)0xFF00008B));
        public static MxColor DarkGray => new MxColor(unchecked((int)0xFFA9A9A9));
        public static MxColor DarkGreen => new MxColor(unchecked((int)0xFF006400));
        public static MxColor DarkRed => new MxColor(unchecked((int)0xFF8B0000));
        public static MxColor DarkViolet => new MxColor(unchecked((int)0xFF9400D3));
        public static MxColor DeepPink => new MxColor(unchecked((int)0xFFFF1493));
        public static MxColor Gray => new MxColor(unchecked((int)0xFF808080));
        public static MxColor Green => new MxColor(unchecked((int)0xFF008000));
        public static MxColor LightBlue => new MxColor(unchecked((int)0xFFADD8E6));
        public static MxColor LightGray => new MxColor(unchecked((int)0xFFD3D3D3));
        public static MxColor LightGreen => new MxColor(unchecked((int)0xFF90EE90));
        public static MxColor LightPink => new MxColor(unchecked((int)0xFFFFB6C1));
        public static MxColor Magenta => new MxColor(unchecked((int)0xFFFF00FF));
        public static MxColor Maroon => new MxColor(unchecked((int)0xFF800000));
        public static MxColor Orange => new MxColor(unchecked((int)0xFFFFA500));
        public static MxColor Pink => new MxColor(unchecked((int)0xFFFFC0CB));
        public static MxColor Purple => new MxColor(unchecked((int)0xFF800080));
        public static MxColor Red => new MxColor(unchecked((int)0xFFFF0000));
        public static MxColor White => new MxColor(unchecked((int)0xFFFFFFFF));
        public static MxColor Yellow => new MxColor(unchecked((int)0xFFFFFF00));

        #endregion

        /// <summary>
        /// The mask is needed because _Argb is signed and &gt;&gt; copies the sign bit: 0xFF000000
        /// &gt;&gt; 24 gives -1, and masking with 0xFF turns it into 255.
        /// </summary>
        public byte A => (byte)((_Argb >> 24) & 0xFF);

        public byte R => (byte)((_Argb >> 16) & 0xFF);

        public byte G => (byte)((_Argb >> 8) & 0xFF);

        public byte B => (byte)(_Argb & 0xFF);

        public bool IsEmpty => !_HasValue;

        /// <summary>
        /// On Empty this returns 0, the same as transparent black, so test IsEmpty to tell them
        /// apart.
        /// </summary>
        public int ToArgb() => _Argb;

        public static MxColor FromArgb(int argb) => new MxColor(argb);

        public static MxColor FromArgb(int red, int green, int blue) => FromArgb(255, red, green, blue);

        /// <summary>
        /// Each component is masked to its low eight bits, so out-of-range values wrap instead of
        /// clamping: red 256 becomes 0 and red -1 becomes 255.
        /// </summary>
        public static MxColor FromArgb(int alpha, int red, int green, int blue) => new MxColor(((alpha & 0xFF) << 24) | ((red & 0xFF) << 16) | ((green & 0xFF) << 8) | (blue & 0xFF));

        /// <summary>
        /// Keeps the red, green and blue of baseColor and replaces its alpha. An Empty base yields
        /// a non-empty black with the given alpha.
        /// </summary>
        public static MxColor FromArgb(int alpha, MxColor baseColor) => FromArgb(alpha, baseColor.R, baseColor.G, baseColor.B);

        /// <summary>
        /// The flag is compared too, so Empty != FromArgb(0) even though both hold 0.
        /// </summary>
        public static bool operator ==(MxColor left, MxColor right) => left._Argb == right._Argb && left._HasValue == right._HasValue;

        public static bool operator !=(MxColor left, MxColor right) => !(left == right);

        public override bool Equals(object obj) => obj is MxColor && this == (MxColor)obj;

        public override int GetHashCode() => _Argb;

        public override string ToString() => IsEmpty ? "MxColor [Empty]" : "MxColor [A=" + A + ", R=" + R + ", G=" + G + ", B=" + B + "]";
    }
}
