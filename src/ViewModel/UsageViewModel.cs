/*
 * Holds the monthly data usage and plan figures as bindable properties; each setter stores its
 * value and raises a change notification. None of the figures is computed here, so callers must
 * set the byte counts, megabyte values, percentages and display strings consistently. Reset
 * returns the usage figures to an empty state with 0 used and 100 percent remaining. canUpgrade
 * controls the upgrade button's visibility.
 */
using System;
using System.Windows;
using System.Windows.Media;

using GalaSoft.MvvmLight;

namespace MelreFen.ViewModel
{
    public class UsageViewModel : ViewModelBase
    {
        /// <summary>
        /// Backs usedMonthlyDataBytes even though the field name leaves out the unit.
        /// </summary>
        long _usedMonthlyData;
        long _allowedMonthlyData;
        decimal _remainingPercentMonthlyData;
        decimal _usedPercentMonthlyData;
        String _usedPercentMonthlyDataString;
        String _gaugeText = "";
        decimal _usedMonthlyDataMB;
        decimal _remainingMonthlyDataMB;
        string _remainingMonthlyDataMBString;

        /// <summary>
        /// Holds whole megabytes, unlike the decimal used and remaining MB values.
        /// </summary>
        int _allowedMonthlyDataMB;
        Brush _connectionStatusForeground;
        bool _canUpgrade;
        /// <summary>
        /// Stays Visible, the enum's zero value, until canUpgrade is first assigned, because Reset
        /// does not set canUpgrade.
        /// </summary>
        Visibility _upgradeButtonVisibility;

        String _planName;
        String _planNameToolTip;

        public UsageViewModel()
        {
            Reset();
        }

        public void Reset()
        {
            usedMonthlyDataBytes = 0;
            usedMonthlyDataMB = 0;
            allowedMonthlyDataBytes = 0;
            allowedMonthlyDataMB = 0;
            remainingMonthlyDataMB = 0;
            remainingMonthlyDataMBString = "";
            // Starts at 100 percent remaining and 0 used, which describes no usage.
            remainingPercentMonthlyData = 100;
            usedPercentMonthlyData = 0;
            usedPercentMonthlyDataString = "";
            gaugeText = "";
            // planNameToolTip, canUpgrade and connectionStatusForeground are not reset and keep
            // their previous values.
            planName = "";
        }

        /// <summary>
        /// Raw byte count; usedMonthlyDataMB is a separate property and is not derived from this
        /// one.
        /// </summary>
        public long usedMonthlyDataBytes
        {
            get
            {
                return _usedMonthlyData;
            }
            set
            {
                _usedMonthlyData = value;
                RaisePropertyChanged("usedMonthlyDataBytes");
            }
        }

        public long allowedMonthlyDataBytes
        {
            get
            { 
                return _allowedMonthlyData;
            }
            set
            {
                _allowedMonthlyData = value;
                RaisePropertyChanged("allowedMonthlyDataBytes");
            }
        }

        /// <summary>
        /// Independent of usedPercentMonthlyData; nothing here keeps the two percentages adding up
        /// to 100.
        /// </summary>
        public decimal remainingPercentMonthlyData
        {
            get
            {
                return _remainingPercentMonthlyData;
            }
            set
            {
                _remainingPercentMonthlyData = value;
                RaisePropertyChanged("remainingPercentMonthlyData");
            }
        }

        public decimal usedPercentMonthlyData
        {
            get
            {
                return _usedPercentMonthlyData;
            }
            set
            {
                _usedPercentMonthlyData = value;
                RaisePropertyChanged("usedPercentMonthlyData");
            }
        }

        public string usedPercentMonthlyDataString
        {
            get
            {
                return _usedPercentMonthlyDataString;
            }
            set
            {
                _usedPercentMonthlyDataString = value;
                RaisePropertyChanged("usedPercentMonthlyDataString");
            }
        }

        public string gaugeText
        {
            get
            {
                return _gaugeText;
            }
            set
            {
                _gaugeText = value;
                RaisePropertyChanged("gaugeText");
            }
        }

        public decimal usedMonthlyDataMB
        {
            get
            {
                return _usedMonthlyDataMB;
            }
            set
            {
                _usedMonthlyDataMB = value;
                RaisePropertyChanged("usedMonthlyDataMB");
            }
        }

        public decimal remainingMonthlyDataMB
        {
            get
            {
                return _remainingMonthlyDataMB;
            }
            set
            {
                _remainingMonthlyDataMB = value;
                RaisePropertyChanged("remainingMonthlyDataMB");
            }
        }

        public string remainingMonthlyDataMBString
        {
            get
            {
                return _remainingMonthlyDataMBString;
            }
            set
            {
                _remainingMonthlyDataMBString = value;
                RaisePropertyChanged("remainingMonthlyDataMBString");
            }
        }

        public int allowedMonthlyDataMB
        {
            get
            {
                return _allowedMonthlyDataMB;
            }
            set
            {
                _allowedMonthlyDataMB = value;
                RaisePropertyChanged("allowedMonthlyDataMB");
            }
        }

        public Brush connectionStatusForeground
        {
            get
            {
                return _connectionStatusForeground;
            }
            set
            {
                _connectionStatusForeground = value;
                RaisePropertyChanged("connectionStatusForeground");
            }
        }

        public bool canUpgrade
        {
            get
            {
                return _canUpgrade;
            }
            set
            {
                _canUpgrade = value;
                // true shows the upgrade button and false collapses it; the visibility
                // notification is raised before canUpgrade's.
                if (_canUpgrade)
                {
                    upgradeButtonVisibility = Visibility.Visible;
                }
                else
                {
                    upgradeButtonVisibility = Visibility.Collapsed;
                }
                RaisePropertyChanged("canUpgrade");
            }
        }

        public Visibility upgradeButtonVisibility
        {
            get
            {
                return _upgradeButtonVisibility;
            }
            set
            {
                _upgradeButtonVisibility = value;
                RaisePropertyChanged("upgradeButtonVisibility");
            }
        }

        public String planName
        {
            get
            {
                return _planName;
            }
            set
            {
                _planName = value;
                RaisePropertyChanged("planName");
            }
        }

        public String planNameToolTip
        {
            get
            {
                return _planNameToolTip;
            }
            set
            {
                _planNameToolTip = value;
                RaisePropertyChanged("planNameToolTip");
            }
        }
    }
}
