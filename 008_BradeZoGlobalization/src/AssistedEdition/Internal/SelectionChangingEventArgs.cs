/*
 * Sent before the active selection changes, with the same two flags; setting Cancel keeps the old
 * selection and suppresses the changed event.
 */
using System.ComponentModel;

namespace BradeZo.Globalization.AssistedEdition.Internal {

    internal sealed class SelectionChangingEventArgs : CancelEventArgs {

        public bool PassingFirst { get; }

        public bool Passinglast { get; }

        public SelectionChangingEventArgs(bool passingFirst, bool passingLast) {
            PassingFirst = passingFirst;
            Passinglast = passingLast;
        }

    }

}
