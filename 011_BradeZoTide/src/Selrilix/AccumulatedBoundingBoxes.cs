using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Class used to accumulate several bounding boxes
    /// </summary>
    internal class AccumulatedBoundingBoxes
    {
        #region Constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public AccumulatedBoundingBoxes()
        {
            // The list starts empty, so IsEmpty reports true and both IntersectsWith and Contains
            // report false until a box is added.
            _Boxes = new List<BoundingBox>();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Check if the passed bounding box intesects any of the internal ones
        /// </summary>
        /// <param name="bb">The bounding box to be tested</param>
        /// <returns>True if the passed bounding box intersects at least one of the internal ones</returns>
        public bool IntersectsWith(BoundingBox bb)
        {
            // Linear scan that stops at the first intersecting box, so the cost grows with the
            // number of accumulated boxes.
            foreach (BoundingBox boundingBox in _Boxes)
            {
                if (boundingBox.IntersectsWith(bb))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Get a boolen value indicating if we contain at least one bounding box
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // With no boxes at all, the accumulator counts as empty.
                if (_Boxes.Count == 0)
                    return true;
                // A list holding only empty boxes also counts as empty; one non-empty box is
                // enough to make it false.
                foreach (BoundingBox bb in _Boxes)
                {
                    if (!bb.IsEmpty)
                        return false;
                }               
                return true;
            }
        }

        /// <summary>
        /// Add a new bounding box to the accumulator
        /// </summary>
        /// <param name="bb">The bounding box to be added</param>
        public void AddBoundingBox(BoundingBox bb)
        {
            // Duplicates are kept, and no check is made on the box being empty.
            _Boxes.Add(bb);
        }

        /// <summary>
        /// Check if at least one of the internal bounding boxes contains the position passed in
        /// </summary>
        /// <param name="pos">The position to test</param>
        /// <returns>True if the position is contained inside at least one of the internal bounding boxes</returns>
        public bool Contains(Position pos)
        {
            // Same first-match rule as IntersectsWith: true as soon as one box contains the
            // position.
            foreach (BoundingBox boundingBox in _Boxes)
            {
                if (boundingBox.Contains(pos))
                    return true;
            }
            return false;

        }

        #endregion

        #region private fields

        List<BoundingBox> _Boxes;
	    #endregion
    }
}
