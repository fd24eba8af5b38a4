namespace BradeZo.Model.Weather
{
    /// <summary>
    /// A chart box of a weather map (see MapRef). Its Tag holds the MxModel of the box.
    /// </summary>
    public class Bbox2
    {
        public object Tag { get; set; }
    }
}
