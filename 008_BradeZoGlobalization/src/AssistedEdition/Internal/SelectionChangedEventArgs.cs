/*
 * Reports, after an accepted selection change, whether the selection emptied because the requested
 * part lay before the first part or after the last.
 */
using System;

namespace BradeZo.Globalization.AssistedEdition.Internal {

    internal sealed class SelectionChangedEventArgs : EventArgs {

        public bool FirstPassed { get; }

        public bool LastPassed { get; }

        public SelectionChangedEventArgs(bool firstPassed, bool lastPassed) {
            FirstPassed = firstPassed;
            LastPassed = lastPassed;
        }

    }

}
