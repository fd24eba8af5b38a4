using System;
using System.IO;
using System.Reflection;
using BradeZo.Core;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 006: CoreImage thumbnails and large images scaled through the platform given to CoreApi,
    /// and the platform names the libraries test.
    /// </summary>
    [Collection("CoreApi")]
    public class CoreImageTests
    {
        /// <summary>
        /// Platform that answers GetImageData with the requested width as the image bytes.
        /// </summary>
        public class FakeNativeCoreApi : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_Platform")
                {
                    return CoreApi.PlatformAlternatives.AndroidOs;
                }

                var size = (System.Drawing.Size)args[1];
                Assert.Equal(CoreImageFormat.Jpeg, (CoreImageFormat)args[2]);
                return new MemoryStream(BitConverter.GetBytes(size.Width));
            }
        }

        [Fact]
        public void JpegsAreScaledByThePlatformAndEmptyStaysEmpty()
        {
            CoreApi.Initialize(DispatchProxy.Create<INativeCoreApi, FakeNativeCoreApi>());

            int small = BitConverter.ToInt32(CoreImage.GetSmallJpegFromByteArray(new byte[] { 1, 2 }).GetRawData(), 0);
            int large = BitConverter.ToInt32(CoreImage.GetLargeJpegFromByteArray(new byte[] { 1, 2 }).GetRawData(), 0);
            Assert.True(0 < small && small < large);

            // Callers compare with Empty by reference.
            Assert.Same(CoreImage.Empty, CoreImage.FromByteArray(new byte[0]));
            Assert.Same(CoreImage.Empty, CoreImage.GetSmallJpegFromByteArray(null));
            Assert.True(CoreImage.Empty.IsEmpty);
            Assert.False(CoreImage.FromByteArray(new byte[] { 1 }).IsEmpty);

            // The platform reports AndroidOs; 014 and 011 test Android.
            Assert.Equal(CoreApi.PlatformAlternatives.Android, CoreApi.Platform);
        }
    }
}
