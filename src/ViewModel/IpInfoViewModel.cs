/*
 * Holds the network and IP details a view binds to, and derives whether a network-error icon is
 * shown. Each backing field is exposed through a property whose setter raises a change
 * notification by name, so the view refreshes when a value is assigned. The icon's visibility
 * comes from an operating-system availability query, which runs at construction and again whenever
 * isNetworkOnline is set. This class only stores the IP and location strings; it does not fill
 * them.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceModel;
using System.Windows.Forms;
using System.Windows;
using MelreFen.Model;
using System.ServiceModel.Channels;
using System.Windows.Threading;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using GalaSoft.MvvmLight.Ioc;


namespace MelreFen.ViewModel
{
    public class IpInfoViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts Collapsed, so the icon is hidden until a check finds no available network.
        /// </summary>
        private Visibility _networkErrorIconVisibility = Visibility.Collapsed;
        public Visibility networkErrorIconVisibility
        {
            get { return _networkErrorIconVisibility; }
            set
            {
                // Notifies only on a real change, so repeated checks with the same outcome do not
                // refresh the view.
                if (_networkErrorIconVisibility != value)
                {
                    _networkErrorIconVisibility = value;
                    RaisePropertyChanged("networkErrorIconVisibility");
                }
            }
        }

        /// <summary>
        /// Shows the icon when the operating system reports no available network and hides it
        /// otherwise; the early return keeps the Visible result from being overwritten.
        /// </summary>
        public void CheckNetworkErrorStatus()
        {
            if (NetworkInterface.GetIsNetworkAvailable() == false)
            {
                networkErrorIconVisibility = Visibility.Visible;
                return;
            }

            networkErrorIconVisibility = Visibility.Collapsed;
            return;
        }


        /// <summary>
        /// These auto-properties raise no change notification, so a bound view does not refresh
        /// when they are reassigned.
        /// </summary>
        public MelreFen.Model.GeoLocationInfo geoLocationInfo { get; set; }
        public MelreFen.Model.GeoLocationInfo startingLocationInfo { get; set; }


        public IpInfoViewModel()
        {
            // Creates a Coordinate so ipGeoLocation is not null before any binding reads it.
            ipGeoLocation = new MelreFen.Model.Coordinate();
            // The field already defaults to Collapsed, so this assignment raises nothing; the
            // check that follows sets the real state.
            networkErrorIconVisibility = Visibility.Collapsed;
            CheckNetworkErrorStatus();
        }


        private bool _isNetworkOnline = false;
        public bool isNetworkOnline
        {
            get { return _isNetworkOnline; }
            // Unlike networkErrorIconVisibility, this setter notifies even when the value is
            // unchanged.
            set
            {  _isNetworkOnline = value;
                RaisePropertyChanged("isNetworkOnline");
                // The icon follows the operating-system query, not the assigned value: setting
                // true while no network is available still shows the icon.
                CheckNetworkErrorStatus();
            }
        }

        private string _interfaceStatuses = String.Empty;
        public string interfaceStatuses
        {
            get { return _interfaceStatuses; }
            // This and the other string setters below notify on every assignment, even when the
            // value is unchanged.
            set
            {
                _interfaceStatuses = value; RaisePropertyChanged("interfaceStatuses");
            }
        }

        private string _localIps = String.Empty;
        public string localIps
        {
            get { return _localIps; }
            set
            {
                _localIps = value; RaisePropertyChanged("localIps");
            }
        }

        private string _publicIpViaOurWebsite = String.Empty;
        public string publicIpViaOurWebsite
        {
            get { return _publicIpViaOurWebsite; }
            set
            {
                _publicIpViaOurWebsite = value;
                RaisePropertyChanged("publicIpViaOurWebsite");
            }
        }

        private string _publicIpViaOurWebservice = String.Empty;
        public string publicIpViaOurWebservice
        {
            get { return _publicIpViaOurWebservice; }
            set
            {
                _publicIpViaOurWebservice = value;
                RaisePropertyChanged("publicIpViaOurWebservice");
            }
        }

        private string _publicIpViaWhatIsMyIpDotCom = String.Empty;
        public string publicIpViaWhatIsMyIpDotCom
        {
            get { return _publicIpViaWhatIsMyIpDotCom; }
            set
            {
                _publicIpViaWhatIsMyIpDotCom = value;
                RaisePropertyChanged("publicIpViaWhatIsMyIpDotCom");
            }
        }

        private string _publicIpViaUtils = String.Empty;
        public string publicIpViaUtils
        {
            get { return _publicIpViaUtils; }
            set
            {
                _publicIpViaUtils = value;
                RaisePropertyChanged("publicIpViaUtils");
            }
        }


        private MelreFen.Model.Coordinate _ipGeoLocation;
        public MelreFen.Model.Coordinate ipGeoLocation
        {
            get { return _ipGeoLocation; }
            // Notifies only when a new Coordinate is assigned to the property.
            set
            {
                _ipGeoLocation = value;
                RaisePropertyChanged("ipGeoLocation");
            }
        }


        private string _geoLocationInfoString = string.Empty;
        /// <summary>
        /// Starts empty, and so does geoLocationInfoSnippet, until some caller assigns them.
        /// </summary>
        public string geoLocationInfoString
        {
            get { return _geoLocationInfoString; }
            set { _geoLocationInfoString = value; RaisePropertyChanged("geoLocationInfoString"); }
        }


        private string _geoLocationInfoSnippet = string.Empty;
        public string geoLocationInfoSnippet
        {
            get { return _geoLocationInfoSnippet; }
            set { _geoLocationInfoSnippet = value; RaisePropertyChanged("geoLocationInfoSnippet"); }
        }


    } // end class
} // end namespace
