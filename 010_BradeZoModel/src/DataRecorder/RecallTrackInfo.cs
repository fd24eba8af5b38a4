/*
 * Carries the state of a track recall view, namely whether recall mode is on and three dates, and
 * notifies PropertyChanged listeners when any of them actually changes. Recall mode starts off and
 * all three dates start as Date.Empty, so until they are set they read as Empty.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

using BradeZo.AtomicTypes.Data;


namespace BradeZo.Model.DataRecorder
{
    [Obfuscation]
    public class RecallTrackInfo : INotifyPropertyChanged
    {
        bool _IsInRecallMode;

        Date _FirstDate;

        Date _SecondDate;

        Date _CenterDate;
        

        /// <summary>
        /// IsInRecallMode keeps the bool default of false; only the dates need explicit seeding.
        /// </summary>
        public RecallTrackInfo()
        {
            _FirstDate = Date.Empty;
            _SecondDate = Date.Empty;
            _CenterDate = Date.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsInRecallMode
        {
            get { return _IsInRecallMode; }
            set
            {
                // Every setter here compares before storing: assigning the same value raises
                // nothing, so listeners see only real transitions.
                if (_IsInRecallMode != value)
                {
                    _IsInRecallMode = value;
                    OnPropertyChanged(nameof(IsInRecallMode));
                }
            }
        }


        public Date FirstDate
        {
            get { return _FirstDate; }
            set
            {
                if (_FirstDate != value)
                {
                    _FirstDate = value;
                    OnPropertyChanged(nameof(FirstDate));
                }
            }
        }

        public Date SecondDate
        {
            get { return _SecondDate; }
            set
            {
                if (_SecondDate != value)
                {
                    _SecondDate = value;
                    OnPropertyChanged(nameof(SecondDate));
                }
            }
        }

        public Date CenterDate
        {
            get { return _CenterDate; }
            set
            {
                if (_CenterDate != value)
                {
                    _CenterDate = value;
                    OnPropertyChanged(nameof(CenterDate));
                }
            }
        }

        /// <summary>
        /// Each setter passes its name through nameof, which overrides the CallerMemberName
        /// default.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
