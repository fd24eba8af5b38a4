using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Date : IAtomicData, IXmlSerializable, IAtomicSerializable
    {
        #region Destructors And Finalizers

        #endregion

        #region Internal Static Members

        #endregion

        #region Internal Instance Members

        double IDoubleConvertibleData.InternalValue
        {
            get 
            {
                if(this.EmptyStatus == false)
                {
                    // The OLE Automation date is the double exposed for generic numeric use.
                    return this._Value.ToOADate();
                }
                // -1 marks an empty date; it can also be a valid OLE date, so callers must check
                // emptiness separately.
                return -1;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Date IEmptyObtainable<Date>.Empty
        {
            get 
            {
                return Date.Empty; 
            }
        }
        #endregion

        #region Internal Instance Functions Members

        internal bool EmptyStatus
        {
            get { return this._IsEmpty; }
        }
        #endregion

        #region Internal Static Function Members

        #endregion

        #region Enable on demand operators

        // Declaration of autocompletion operator (which hasn't to be implicitly defined by dev)
        Date IAdditionable<Duration, Date>.Add(Duration value)
        {
            return this + value;
        }

        // Declaration of autocompletion operator (which hasn't to be implicitly defined by dev)
        Date ISubtractible<Duration, Date>.Subtract(Duration value)
        {
            return this - value;
        }

        // Declaration of autocompletion operator (which hasn't to be implicitly defined by dev)
        Duration ISubtractible<Date, Duration>.Subtract(Date value)
        {
            return this - value;
        }
        #endregion
    }
}
