/*
 * Wraps a pluggable GPU drawing backend so callers draw through one fixed class while the platform
 * supplies the implementation. Two static hooks must be assigned before use:
 * CreateNativeGpuGraphics, which Create calls to build each instance's backend, and the texture
 * delegate, which CreateTexture calls. Every instance member forwards its arguments to the backend
 * without changing them, so all drawing behaviour lives in the INativeGpuGraphics implementation.
 * The nested types hold the strip geometry, the vertex records, the text layout options and the
 * delegate signature, and a static helper rounds sizes up to a power of two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.Core.Drawing;

namespace GpuEngine
{
    public class GpuGraphics
    {
        /// <summary>
        /// Shared by all instances and set only through SetCreateTextureDelegate. CreateTexture
        /// invokes it directly, so calling CreateTexture before a delegate is set throws
        /// NullReferenceException.
        /// </summary>
        private static CreateTextureDelegate _CreateTextureDelegate;
        /// <summary>
        /// The backend that receives every drawing call for this instance; it is assigned once in
        /// Create and never replaced.
        /// </summary>
        private INativeGpuGraphics _GpuGraphics;

        public static void SetCreateTextureDelegate(CreateTextureDelegate createTextureDelegate)
        {
            _CreateTextureDelegate = createTextureDelegate;
        }

        /// <summary>
        /// Passes its arguments unchanged to the registered delegate, so the texture returned and
        /// any meaning of id depend entirely on that delegate.
        /// </summary>
        public static IGenTexture CreateTexture(int width, int height, bool transparentBackground, string id)
        {
            return _CreateTextureDelegate(width, height, transparentBackground, id);
        }

        /// <summary>
        /// Factory that Create invokes with the requested width and height. It must be assigned
        /// before the first Create call, because invoking a null delegate throws.
        /// </summary>
        public static Func<int, int, INativeGpuGraphics> CreateNativeGpuGraphics { get; set; }

        /// <summary>
        /// Reports the backend's size rather than echoing the values given to Create, so it
        /// reflects whatever the factory actually built.
        /// </summary>
        public MxSize Size
        {
            get
            {
                return _GpuGraphics.Size;
            }
        }

        /// <summary>
        /// Keeping the constructor private forces callers through Create, the only place that sets
        /// _GpuGraphics; an instance built any other way would have no backend.
        /// </summary>
        private GpuGraphics() // Prevents from crating this class directly
        {
        }

        public bool HasDrawing { get { return _GpuGraphics.HasDrawing; } }

        /// <summary>
        /// The wrapper is built first and then given its backend; if the factory throws, the
        /// half-built wrapper is never returned.
        /// </summary>
        public static GpuGraphics Create(int width, int height)
        {
            var tile = new GpuGraphics();
            tile._GpuGraphics = CreateNativeGpuGraphics(width, height);
            return tile;
        }

        /// <summary>
        /// Takes an integer MxRectangle while the matching backend overload takes MxRectangleF, so
        /// the rectangle is converted on this call.
        /// </summary>
        public void DrawText(string text, GpuGraphics.GpuFontType fontType, MxColor color, MxRectangle rectangle,
            GpuGraphics.DrawTextJustification horizontalJustification,
            GpuGraphics.DrawTextJustification verticalJustification, GpuGraphics.Wrap wrap)
        {
            _GpuGraphics.DrawText(text, fontType, color, rectangle, horizontalJustification, verticalJustification, wrap);
        }
        public void DrawText(string text, GpuGraphics.GpuFontType fontType, MxColor color, MxRectangle rectangle, GpuGraphics.DrawTextJustification horizontalJustification, GpuGraphics.DrawTextJustification verticalJustification)
        {
            _GpuGraphics.DrawText(text, fontType, color, rectangle, horizontalJustification, verticalJustification);
        }
        public void DrawText(string text, GpuGraphics.GpuFontType fontType, MxColor color, MxPointF position, GpuGraphics.DrawTextJustification horizontalJustification, GpuGraphics.DrawTextJustification verticalJustification)
        {
            _GpuGraphics.DrawText(text, fontType, color, position, horizontalJustification, verticalJustification);
        }
        /// <summary>
        /// The only overload that takes an explicit numeric size instead of a GpuFontType; it
        /// places the text at a point and still accepts a wrap mode.
        /// </summary>
        public void DrawText(string text, float fonSize, MxColor color, MxPointF position, GpuGraphics.DrawTextJustification horizontalJustification, GpuGraphics.DrawTextJustification verticalJustification, GpuGraphics.Wrap wrap)
        {
            _GpuGraphics.DrawText(text, fonSize, color, position, horizontalJustification, verticalJustification, wrap);
        }

        public void DrawVerticalSegment(float x, float yTop, float yBottom, float penWidth, MxColor color, string pattern)
        {
            _GpuGraphics.DrawVerticalSegment(x, yTop, yBottom, penWidth, color, pattern);
        }

        public void DrawHorizontalSegment(float left, float yTop, float right, float penWidth, MxColor color, string pattern)
        {
            _GpuGraphics.DrawHorizontalSegment(left, yTop, right, penWidth, color, pattern);
        }

        public void DrawLines(List<MxPointF> linePoints, float lineWidth, MxColor color, string patternName, bool disableAlpha = false)
        {
            _GpuGraphics.DrawLines(linePoints, lineWidth, color, patternName, disableAlpha);
        }

        /// <summary>
        /// The interface method declares no defaults, so the defaults here (angle 0, iconSize -1,
        /// centred on both axes) are what reach the backend when a caller omits them.
        /// </summary>
        public void DrawIcon(string iconName, MxPointF pixel, MxColor color, float angleDeg = 0.0f, float iconSize = -1.0f, bool centerX = true, bool centerY = true)
        {
            _GpuGraphics.DrawIcon(iconName, pixel, color, angleDeg, iconSize, centerX, centerY);
        }

        /// <summary>
        /// Colour here is a packed int rather than an MxColor, unlike most other drawing calls.
        /// </summary>
        public void DrawQuadrillatere(MxPointF a, MxPointF b, MxPointF c, MxPointF d, int color)
        {
            _GpuGraphics.DrawQuadrillatere(a, b, c, d, color);
        }

        public MxSizeF MeasureString(GpuGraphics.GpuFontType fontType, string text)
        {
            return _GpuGraphics.MeasureString(fontType, text);
        }

        public void DrawTexture(IGenTexture texture, MxRectangleF sourceRectangle, MxRectangleF destRectangle, MxColor color)
        {
            _GpuGraphics.DrawTexture(texture, sourceRectangle, destRectangle, color);
        }

        public void DrawRectangle(MxRectangleF rectangle, MxColor color)
        {
            _GpuGraphics.DrawRectangle(rectangle, color);
        }

        /// <summary>
        /// The four int colours go to the backend in order A to D; the backend decides how they map
        /// onto the rectangle.
        /// </summary>
        public void DrawRectangle(BradeZo.Core.Drawing.MxRectangleF rectangle, int colorA, int colorB, int colorC, int colorD)
        {
            _GpuGraphics.DrawRectangle(rectangle, colorA, colorB, colorC, colorD);
        }

        public void DrawStrip(ColoredStrip strip)
        {
            _GpuGraphics.DrawStrip(strip);
        }

        public void DrawStrip(ColoredTexturedStrip strip)
        {
            _GpuGraphics.DrawStrip(strip);
        }

        /// <summary>
        /// The interface requires clamp, so this default of false is the value the backend gets
        /// when callers leave it out.
        /// </summary>
        public void Render(IGenTexture texture, MxColor backgroundColor, bool clamp = false)
        {
            _GpuGraphics.Render(texture, backgroundColor, clamp);
        }

        /// <summary>
        /// Returns n itself when it is already a power of two, otherwise the next higher one.
        /// Example: for n = 5, 5 &amp; 4 = 4, so the check fails; log2(5) ≈ 2.32 floors to 2, and
        /// 2^(2+1) = 8. For n = 8, 8 &amp; 7 = 0, so 8 is returned as is.
        /// </summary>
        public static int GetNearestPowerOfTwo(int n)
        {

            // Clearing the lowest set bit leaves zero only when n has at most one bit set, so n =
            // 0 also passes and is returned as 0.
            bool powerOfTwo = (n & (n - 1)) == 0;

            if (powerOfTwo)
            {
                return n;
            }

            // Exact powers of two return before this point, so floating-point rounding of the
            // logarithm at those values cannot push the result one power too high.
            double log = Math.Floor(Math.Log(n, 2));

            return (int)Math.Pow(2, log + 1);
        }

        /// <summary>
        /// Immutable holder for a vertex array whose points each carry a packed int colour. The
        /// constructor rejects null or fewer than three points and throws a plain Exception.
        /// </summary>
        public class ColoredStrip
        {
            private readonly ColoredStripPoint[] _Points;

            public ColoredStrip(ColoredStripPoint[] points)
            {
                if(points == null || points.Length < 3)
                {
                    throw new Exception("Strip must have at least 3 points");
                }

                // Keeps the caller's array itself rather than a copy, so later changes to its
                // elements are seen through Points.
                _Points = points;
            }

            public ColoredStripPoint[] Points { get { return _Points; } }
        }

        /// <summary>
        /// Textured counterpart of ColoredStrip that also carries the pattern name, clamp flag,
        /// diffuse colour and DeltaTerrasses value that the backend reads.
        /// </summary>
        public class ColoredTexturedStrip
        {
            private readonly ColoredTexturedStripPoint[] _Points;
            private readonly string _PatternName;
            private readonly bool _Clamp;
            private readonly MxColor _DiffuseColor;
            private readonly float _DeltaTerrasses;

            public ColoredTexturedStrip(ColoredTexturedStripPoint[] points, string patternName, bool clamp, MxColor diffuseColor, float deltaTerrasses = 0.0f)
            {
                // The pattern name is validated before the points, so input that fails both checks
                // reports the pattern error.
                if (string.IsNullOrEmpty(patternName))
                {
                    throw new Exception("patternName parameter must be filled");
                }

                if (points == null || points.Length < 3)
                {
                    throw new Exception("Strip must have at least 3 points");
                }

                _Points = points;
                _PatternName = patternName;
                _Clamp = clamp;
                _DiffuseColor = diffuseColor;
                _DeltaTerrasses = deltaTerrasses;
            }

            public ColoredTexturedStripPoint[] Points { get { return _Points; } }
            public string PatternName { get { return _PatternName; } }
            public bool Clamp { get { return _Clamp; } }
            public MxColor DiffuseColor { get { return _DiffuseColor; } }
            public float DeltaTerrasses { get { return _DeltaTerrasses; } }
        }

        /// <summary>
        /// Mutable vertex record with public fields; Color is a packed int like the other int
        /// colour parameters in this class.
        /// </summary>
        public struct ColoredStripPoint
        {
            public float pixelX;
            public float pixelY;
            public float Unused;
            public int Color;
        }

        /// <summary>
        /// Vertex record that pairs a pixel position with the texture coordinates U and V.
        /// </summary>
        public struct ColoredTexturedStripPoint
        {
            public float pixelX;
            public float pixelY;
            public float Unused;
            public float U;
            public float V;
        }

        public delegate IGenTexture CreateTextureDelegate(int width, int height, bool transparentBackground, string id);

        /// <summary>
        /// Contract each backend returned by CreateNativeGpuGraphics must meet; every instance
        /// member of GpuGraphics forwards to one member here.
        /// </summary>
        public interface INativeGpuGraphics
        {
            BradeZo.Core.Drawing.MxSize Size { get; }

            bool HasDrawing { get; }
            void DrawText(string text, GpuGraphics.GpuFontType gpuFontType, MxColor color, MxRectangleF position, GpuGraphics.DrawTextJustification horizontalJustification,
                GpuGraphics.DrawTextJustification verticalJustification, GpuGraphics.Wrap wrap);
            void DrawText(string text, GpuGraphics.GpuFontType fontType, MxColor color, BradeZo.Core.Drawing.MxRectangleF position, GpuGraphics.DrawTextJustification horizontalJustification, GpuGraphics.DrawTextJustification verticalJustification);
            void DrawText(string text, GpuGraphics.GpuFontType fontType, MxColor color, BradeZo.Core.Drawing.MxPointF position, GpuGraphics.DrawTextJustification horizontalJustification, GpuGraphics.DrawTextJustification verticalJustification);
            void DrawText(string text, float fontSize, MxColor color, BradeZo.Core.Drawing.MxPointF position, GpuGraphics.DrawTextJustification horizontalJustification, GpuGraphics.DrawTextJustification verticalJustification, GpuGraphics.Wrap wrap);
            void DrawVerticalSegment(float x, float yTop, float yBottom, float penWidth, MxColor color, string pattern);
            void DrawHorizontalSegment(float left, float yTop, float right, float penWidth, MxColor color, string pattern);
            void DrawLines(List<MxPointF> linePoints, float lineWidth, MxColor color, string patternName, bool disableAlpha = false);
            void DrawIcon(string iconName, MxPointF pixel, MxColor color, float angleDeg, float iconSize, bool centerX, bool centerY);
            void DrawQuadrillatere(MxPointF a, MxPointF b, MxPointF c, MxPointF d, int color);
            BradeZo.Core.Drawing.MxSizeF MeasureString(GpuFontType fontType, string text);
            void DrawTexture(IGenTexture texture, MxRectangleF sourceRectangle, MxRectangleF destRectangle, MxColor color);
            void DrawRectangle(MxRectangleF rectangle, MxColor color);
            void DrawRectangle(MxRectangleF rectangle, int colorA, int colorB, int colorC, int colorD);
            void Render(IGenTexture texture, MxColor backgroundColor, bool clamp);
            void DrawStrip(ColoredStrip strip);
            void DrawStrip(ColoredTexturedStrip strip);
        }

        public enum Wrap
        {
            None = 0,
            WordWrap = 1,
            WildWrap = 2,
        }
        public enum DrawTextJustification
        {
            Near,
            Center,
            Far
        }
        public enum GpuFontType
        {
            None = 0,
            VerySmall = 8,
            Small = 10,
            Normal = 14,
            Big = 24,
            VeryBig = 40
        }

    }
}
