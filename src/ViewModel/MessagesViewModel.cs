/*
 * The connect page's message to the user (Global.messages), kept globally because the connect
 * commands and PageManagement set it.
 */
using System.Windows.Media;
using GalaSoft.MvvmLight;

namespace MelreFen.ViewModel
{
    public class MessagesViewModel : ViewModelBase
    {
        string _connectUserMsg;
        Brush _connectUserMsgForeground;

        public string connectUserMsg { get { return _connectUserMsg; } set { _connectUserMsg = value; RaisePropertyChanged("connectUserMsg"); } }
        public Brush connectUserMsgForeground { get { return _connectUserMsgForeground; } set { _connectUserMsgForeground = value; RaisePropertyChanged("connectUserMsgForeground"); } }
    }
}
