/*
 * Groups a picture name, its LargeDataId and a thumbnail image so the three travel together when a
 * picture is imported.
 */
using BradeZo.Core;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.Tzd
{
    public class PictureToImport
    {
        public PictureToImport(string pictureName, LargeDataId largeDataId, CoreImage thumbnail)
        {
            this.PictureName = pictureName;
            this.LargeDataId = largeDataId;
            this.Thumbnail = thumbnail;
        }

        public string PictureName { get; set; }
        public LargeDataId LargeDataId { get; set; }
        public CoreImage Thumbnail { get; set; }
    }
}
