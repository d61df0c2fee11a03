/*
 * What every page view model written here shares: the message the page shows the user and its colour.
 */
using System.Windows.Media;
using GalaSoft.MvvmLight;

namespace MelreFen.ViewModel.Pages
{
    public abstract class PageViewModel : ViewModelBase
    {
        string _userMsg;
        Brush _userMsgForeground;

        public string userMsg { get { return _userMsg; } set { _userMsg = value; RaisePropertyChanged("userMsg"); } }
        public Brush userMsgForeground { get { return _userMsgForeground; } set { _userMsgForeground = value; RaisePropertyChanged("userMsgForeground"); } }
    }
}
