/*
 * Describes a change to a set of objects: the kind of change, which objects changed and where the
 * change came from. The constructors that take no object list all share one static empty array.
 * IsItABigChange checks for that exact array instance by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Model.UserObject
{
    public class ChangedEventArgs : EventArgs
    {
        public IEnumerable<Object> ChangedObjects { get; private set; }
        public ChangedEventSource ChangedEventSource { get; private set; }
        public ChangedEventType ChangedEventType { get; private set; }

        static readonly object[] EmptyObjectList = new object[0];

        public ChangedEventArgs(ChangedEventType changedEventType, IEnumerable<object> changedObjects, ChangedEventSource changedEventSource)
        {
            ChangedObjects = changedObjects;
            ChangedEventSource = changedEventSource;
            ChangedEventType = changedEventType;
        }

        public ChangedEventArgs(ChangedEventType changedEventType, IEnumerable<object> changedObjects)
            : this(changedEventType, changedObjects, ChangedEventSource.LocalOther)
        {
        }

        public ChangedEventArgs(ChangedEventType changedEventType)
            : this(changedEventType, EmptyObjectList, ChangedEventSource.LocalOther)
        {
        }

        public ChangedEventArgs(ChangedEventType changedEventType, ChangedEventSource changedEventSource)
            : this(changedEventType, EmptyObjectList, changedEventSource)
        {
        }

        /// <summary>
        /// True for a Reset, for more than one object, or when the args were built without an
        /// object list. An empty list supplied by the caller is a different instance, so it counts
        /// as small. Count() enumerates the whole sequence.
        /// </summary>
        public bool IsItABigChange()
        {
            return ChangedObjects == EmptyObjectList || ChangedEventType == ChangedEventType.Reset || ChangedObjects.Count() > 1;
        }

        /// <summary>
        /// A Reset concerns everything, so the predicate is not consulted; a null list concerns
        /// nothing.
        /// </summary>
        public bool ChangeConcernsAny(Func<object, bool> predicate)
        {
            if (ChangedEventType == ChangedEventType.Reset)
                return true;

            if (ChangedObjects == null)
                return false;

            return ChangedObjects.Any(o => predicate(o));
        }

    }
}
