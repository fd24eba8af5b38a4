/*
 * Event arguments that carry one WaterColumnTargetData batch to subscribers; the reference is set
 * once in the constructor.
 */
using System;

namespace BradeZo.Model.FishFinder
{
    public class NewWaterColumnTargetDataEventArgs : EventArgs
    {
        public WaterColumnTargetData WaterColumnTargetData { get; private set; }

        public NewWaterColumnTargetDataEventArgs(WaterColumnTargetData waterColumnTargetData)
        {
            this.WaterColumnTargetData = waterColumnTargetData;
        }
    }
}
