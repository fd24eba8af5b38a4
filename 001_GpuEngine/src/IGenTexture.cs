/*
 * Disposable texture handle exposing width and height, produced through GpuGraphics.CreateTexture.
 */
using System;

namespace GpuEngine
{
    public interface IGenTexture : IDisposable
    {
        int Width { get; }
        int Height { get; }
    }
}
