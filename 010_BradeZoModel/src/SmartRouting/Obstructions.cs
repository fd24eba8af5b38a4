/*
 * Gathers obstructions in two lists: point obstructions, each with a position and an integer
 * danger type, and segment obstructions between two positions. The overloaded Add chooses the list
 * from the argument's type. The constructor creates both lists empty, and the accessors return
 * them directly, so readers see later additions and can also change the lists.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Model.SmartRouting
{
    public class Obstructions
    {
        #region Members

        private List<PonctualObstruction> _PonctualObstructions;
        private List<SegmentObstruction> _RoutePartObstructions;
        #endregion

        #region Accessors

        /// <summary>
        /// Returns the live list held by this object, not a copy.
        /// </summary>
        public List<PonctualObstruction> PonctualObstructions
        {
            get
            {
                return this._PonctualObstructions;
            }
        }

        public List<SegmentObstruction> RoutePartObstructions
        {
            get
            {
                return this._RoutePartObstructions;
            }
        }
        #endregion

        #region Constructor

        public Obstructions()
        {
            this._PonctualObstructions = new List<PonctualObstruction>();
            this._RoutePartObstructions = new List<SegmentObstruction>();
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Null is accepted and stored, since List.Add does not reject null references.
        /// </summary>
        public void Add(PonctualObstruction obstruction)
        {
            this._PonctualObstructions.Add(obstruction);
        }

        /// <summary>
        /// Segment obstructions go into the list exposed as RoutePartObstructions.
        /// </summary>
        public void Add(SegmentObstruction obstruction)
        {
            this._RoutePartObstructions.Add(obstruction);
        }
        #endregion

        #region subClasses

        /// <summary>
        /// Point obstruction whose values are fixed at construction and exposed read-only.
        /// </summary>
        public class PonctualObstruction
        {
           #region Members

            private Position _Position;
            /// <summary>
            /// Kept as a raw integer; this class gives the value no meaning and no range check.
            /// </summary>
            private Int32 _DangerType;
            #endregion

            #region Constructor

            public PonctualObstruction(Position position, Int32 dangerType)
            {
                this._Position = position;
                this._DangerType = dangerType;
            }
            #endregion
            #region Accessors

            public Position Position
            {
                get
                {
                    return this._Position;
                }
            }

            public Int32 DangerType
            {
                get
                {
                    return this._DangerType;
                }
            }

            #endregion
        }

        public class SegmentObstruction
        {
             #region Members

            private Position _StartPosition;
            private Position _EndPosition;
            #endregion

            #region Constructor

            /// <summary>
            /// Start and end are stored in the given order; nothing checks that they differ or are
            /// non-empty.
            /// </summary>
            public SegmentObstruction(Position startPosition, Position endPosition)
            {
                this._StartPosition = startPosition;
                this._EndPosition = endPosition;
            }
            #endregion

            #region Accessors

            public Position StartPosition
            {
                get
                {
                    return this._StartPosition;
                }
            }

            public Position EndPosition
            {
                get
                {
                    return this._EndPosition;
                }
            }
            #endregion     
        }
        #endregion
    }
}
