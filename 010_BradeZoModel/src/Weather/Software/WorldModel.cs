namespace BradeZo.Model.Weather.Software
{
    /// <summary>
    /// The world weather model that serves a region (see EcmwfModels.GetWorldModel).
    /// </summary>
    public class WorldModel
    {
        public WorldModel(MxModel model)
        {
            Model = model;
        }

        public MxModel Model { get; }
    }
}
