/*
 * The signed-in account (Global.account): name, password while signing in, the tokens the service
 * issued, whether they are kept on this machine, and the account settings.
 */
using GalaSoft.MvvmLight;

namespace MelreFen.ViewModel
{
    /// <summary>
    /// Holds the signed-in account's fields as bindable properties. Each setter stores the value
    /// and then raises PropertyChanged under the property's own name, so views bound to the account
    /// refresh on every assignment. Nothing here checks the values or stores them anywhere else.
    /// </summary>
    public class AccountViewModel : ViewModelBase
    {
        /// <summary>
        /// The string fields start as empty strings, not null, so bindings and emptiness tests see
        /// "" before anyone signs in.
        /// </summary>
        string _username = "";
        string _password = "";
        string _webserviceToken = "";
        string _radiusToken = "";
        bool _cacheUserCredentials;
        bool _showPersistentBanner;
        int _default_primary_desire;

        /// <summary>
        /// Only username turns a null into "", so it keeps its empty-string start value; the other
        /// string setters store null as given.
        /// </summary>
        public string username { get { return _username; } set { _username = value ?? ""; RaisePropertyChanged("username"); } }
        public string password { get { return _password; } set { _password = value; RaisePropertyChanged("password"); } }
        public string webserviceToken { get { return _webserviceToken; } set { _webserviceToken = value; RaisePropertyChanged("webserviceToken"); } }
        public string radiusToken { get { return _radiusToken; } set { _radiusToken = value; RaisePropertyChanged("radiusToken"); } }
        public bool cacheUserCredentials { get { return _cacheUserCredentials; } set { _cacheUserCredentials = value; RaisePropertyChanged("cacheUserCredentials"); } }
        public bool showPersistentBanner { get { return _showPersistentBanner; } set { _showPersistentBanner = value; RaisePropertyChanged("showPersistentBanner"); } }
        public int default_primary_desire { get { return _default_primary_desire; } set { _default_primary_desire = value; RaisePropertyChanged("default_primary_desire"); } }
    }
}
