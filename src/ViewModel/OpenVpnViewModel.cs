/*
 * Turns the service status reported over IPC into a three-state VPN status, plus the header banner
 * text and color that show it. Setting eVmsServiceStatusIpc sets vpnStatus, whose setter calls
 * SetHeaderTitle. One assignment therefore updates status, title and color, and the notifications
 * are raised innermost first. Reset returns to the uninitialized status, which maps to NotSecure,
 * and restores the placeholder proxy text.
 */
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight;

using MelreFen.Model;

namespace MelreFen.ViewModel
{
    public class OpenVpnViewModel : ViewModelBase
    {
        Enums.CA_NOTIFY_MESSAGES _eVmsServiceStatusIpc;
        int _vmsSubscriberHandle;
        Enums.VpnStatus _vpnStatus;
        string _headerBannerTitleColor;
        string _headerBannerTitle;
        string _proxyStatus;
        int _proxyStatusFontSize;
        Brush _proxyStatusForeground;

        public OpenVpnViewModel() 
        {
            Reset();
        }

        public void Reset()
        {
            // Goes through the setter chain, so the banner starts with the not-secure title and
            // color.
            this.eVmsServiceStatusIpc = Enums.CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_UNINITIALIZED; 
            // Placeholder text shown until a real proxy status is assigned.
            proxyStatus = "--";
        }

        public Enums.CA_NOTIFY_MESSAGES eVmsServiceStatusIpc
        {
            get
            {
                return _eVmsServiceStatusIpc;
            }
            set
            {
                _eVmsServiceStatusIpc = value;

                // Only STATUS_UP and STATUS_PROTECTED are told apart: STATUS_UP gives Protecting,
                // STATUS_PROTECTED gives Secure, and every other message, including UNINITIALIZED,
                // gives NotSecure.
                if (_eVmsServiceStatusIpc == Enums.CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_UP)
                {
                    vpnStatus = Enums.VpnStatus.Protecting;
                }
                else if (_eVmsServiceStatusIpc == Enums.CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_PROTECTED)
                {
                    vpnStatus = Enums.VpnStatus.Secure;
                }
                else
                {
                    vpnStatus = Enums.VpnStatus.NotSecure;
                }

                RaisePropertyChanged("eVmsServiceStatusIpc");
            }
        }

        public int vmsSubscriberHandle
        {
            get
            {
                return _vmsSubscriberHandle;
            }
            set
            {
                _vmsSubscriberHandle = value;
                RaisePropertyChanged("vmsSubscriberHandle");
            }
        }

        public Enums.VpnStatus vpnStatus
        {
            get
            {
                return _vpnStatus;            
            }
            
            set
            {
                _vpnStatus = value;
                // Title and color are updated, and their notifications raised, before vpnStatus
                // raises its own notification.
                SetHeaderTitle(_vpnStatus);
                RaisePropertyChanged("vpnStatus");
            }
        }

        /// <summary>
        /// Sets the banner title from resources and the banner color as a hex color string for each
        /// of the three statuses; NotSecure and Protecting share one color. Any other value leaves
        /// title and color unchanged.
        /// </summary>
        public void SetHeaderTitle(Enums.VpnStatus vs)
        {
            switch (vs)
            {
                case Enums.VpnStatus.NotSecure:
                {
                    this.headerBannerTitle = Properties.Resources.notSecureText;
                    this.headerBannerTitleColor = "#f7cf45";
                }
                break;
                case Enums.VpnStatus.Protecting:
                {
                    this.headerBannerTitle = Properties.Resources.protecting;
                    this.headerBannerTitleColor = "#f7cf45";
                }
                break;
                case Enums.VpnStatus.Secure:
                {
                    this.headerBannerTitle = Properties.Resources.secureText;
                    this.headerBannerTitleColor = "#FF55FF55";
                }
                break;
            }
        }

        public string headerBannerTitleColor
        {
            get
            {
                return _headerBannerTitleColor;
            }
            set
            {
                _headerBannerTitleColor = value;
                RaisePropertyChanged("headerBannerTitleColor");
            }
        }

        public string headerBannerTitle
        {
            get
            {
                return _headerBannerTitle;
            }
            set
            {
                _headerBannerTitle = value;
                RaisePropertyChanged("headerBannerTitle");
            }
        }

        public string proxyStatus
        {
            get
            {
                return _proxyStatus;
            }
            set
            {
                // Font size and brush are set before the text is stored, so their notifications
                // come before the proxyStatus notification.
                if (value == "Disabled")
                {
                    this.proxyStatusFontSize = 8;
                    this.proxyStatusForeground = Brushes.Black;
                }
                else
                {
                    this.proxyStatusFontSize = 8;
                    this.proxyStatusForeground = Brushes.Black;
                }
                

                _proxyStatus = value;
                RaisePropertyChanged("proxyStatus");
            }
        }

        public int proxyStatusFontSize
        {
            get
            {
                return _proxyStatusFontSize;
            }
            set
            {
                _proxyStatusFontSize = value;
                RaisePropertyChanged("proxyStatusFontSize");
            }
        }

        public Brush proxyStatusForeground
        {
            get
            {
                return _proxyStatusForeground;
            }
            set
            {
                _proxyStatusForeground = value;
                RaisePropertyChanged("proxyStatusForeground");
            }
        }

    }
}
