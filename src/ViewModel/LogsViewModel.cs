/*
 * Holds the counts of logged errors and warnings for binding, and decides from each count whether
 * its indicator is shown. Setting a count stores it and updates the matching Visibility under a
 * per-count lock, then raises change notifications. Reset zeroes both counts, which also collapses
 * both indicators.
 */
using System.Threading;
using System.Windows;

using GalaSoft.MvvmLight;

namespace MelreFen.ViewModel
{
    public class LogsViewModel : ViewModelBase
    {
        int _loggerErrorCount;
        /// <summary>
        /// Serves only as the monitor object for lock in the error-count setter; the Mutex's own
        /// wait handle is never acquired.
        /// </summary>
        Mutex mLoggerErrorCount;
        Visibility _loggerErrorCountVisibility;

        int _loggerWarningCount;
        Mutex mLoggerWarningCount;
        Visibility _loggerWarningCountVisibility;

        public LogsViewModel() 
        {
            mLoggerErrorCount = new Mutex();
            mLoggerWarningCount = new Mutex();
            // Runs through the setters, so both Visibility fields start as Collapsed rather than
            // the enum's zero value, Visible.
            Reset();
        }

        public void Reset()
        {
            this.loggerErrorCount = 0;
            this.loggerWarningCount = 0;
        }

        public int loggerErrorCount
        {
            get
            {
                return _loggerErrorCount;
            }
            set
            {
                lock (mLoggerErrorCount)
                {
                    _loggerErrorCount = value;
                    // Any positive count shows the indicator, and zero or a negative value
                    // collapses it: 3 gives Visible, 0 gives Collapsed.
                    loggerErrorCountVisibility = _loggerErrorCount>0?Visibility.Visible:Visibility.Collapsed;
                }
                // Raised after the lock is released; the visibility notification has already fired
                // from inside the lock.
                RaisePropertyChanged("loggerErrorCount");
            }
        }

        public Visibility loggerErrorCountVisibility
        {
            get
            {
                return _loggerErrorCountVisibility;
            }
            set
            {
                _loggerErrorCountVisibility = value;
                RaisePropertyChanged("loggerErrorCountVisibility");
            }
        }

        public int loggerWarningCount
        {
            get
            {
                return _loggerWarningCount;
            }
            set
            {
                lock (mLoggerWarningCount)
                {
                    _loggerWarningCount = value;
                    // Same rule as for errors: a count above zero shows the warning indicator.
                    loggerWarningCountVisibility = _loggerWarningCount > 0 ? Visibility.Visible : Visibility.Collapsed;
                }

                RaisePropertyChanged("loggerWarningCount");
            }
        }

        public Visibility loggerWarningCountVisibility
        {
            get
            {
                return _loggerWarningCountVisibility;
            }
            set
            {
                _loggerWarningCountVisibility = value;
                RaisePropertyChanged("loggerWarningCountVisibility");
            }
        }
    }
}
