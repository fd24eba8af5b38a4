/*
 * Tank fluid kinds; 7 to 13 are unnamed, with Error at 14 and NA at 15.
 */
namespace BradeZo.Model.Mobile
{
    public enum FluidType : int
    {
        Fuel = 0,
        FreshWater = 1,
        WasteWater = 2,
        LiveWell = 3,
        Oil = 4,
        BlackWater = 5,
        GeneratorTank = 6,
        Error = 14,
        NA = 15,
    }
}
