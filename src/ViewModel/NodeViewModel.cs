/*
 * Keeps the node list received from the server, the user's node selection and the connect options
 * offered in the UI. Replacing listOfNode recomputes nodeListPopulated. ResetConnectOptions
 * rebuilds the options from a resource string and drops the second entry when no node has country
 * code "us". Choosing the third option shows location selection on the global node view model.
 * globalizedNodeName picks the selected node's name field that matches the current thread culture.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using GalaSoft.MvvmLight;
using MelreFen.ClientService;
using System.Threading;

using MelreFen.Commands.Messaging;

namespace MelreFen.ViewModel
{
    public class NodeViewModel : ViewModelBase
    {

        /// <summary>
        /// Serves only as the monitor object for lock in the listOfNode setter; because it is
        /// public, other code can lock on it as well.
        /// </summary>
        public Mutex mListOfNodes;

        ObservableCollection<Node> _listOfNode;  // from the server
        bool _connectControlsEnabled;
        Visibility _locationSelectionVisibility;
        /// <summary>
        /// Reset clears this, and no other code in this class assigns it.
        /// </summary>
        public Node lastConnectedNode;

        Node _selectedNode; // object user has selected
        string _selectedNodeName; // display text for user has selected
            
        ObservableCollection<string> _listOfConnectOptions;
        String _selectedConnectOption;

        bool _nodeListPopulated;

        public NodeViewModel()
        {
            try
            {
                mListOfNodes = new Mutex();
                // Runs the property setters; if Global is not yet available, ResetConnectOptions
                // returns early and the connect options stay null.
                this.Reset();
            }
            catch (Exception ex)
            {
                // Errors during construction are logged and not rethrown, so the instance can
                // exist with only part of its state set.
                Logger.Log(ex,Enums.Severity.Error);
            }
        }

        public void Reset()
        {
            // Must be assigned before ResetConnectOptions below, because that method reads this
            // list; an empty list removes the option at index 1.
            this.listOfNode = new ObservableCollection<ClientService.Node>();
            this.selectedNode = null;
            this.lastConnectedNode = null;
            this.connectControlsEnabled = true;
            ResetConnectOptions();
        }

        public void ResetConnectOptions()
        {
            // Without the global view model, neither the resource separator nor the list used for
            // the default choice can be reached, so nothing changes.
            if (ViewModelLocator.Global==null)
                return;

            ObservableCollection<string> co = getConnectOptions();
            // Example: if the nodes have codes "CA" and "GB", there is no US entry, so the second
            // option is removed and the later options shift down one index.
            if (!IsUSContentAvailable())
            {
                co.RemoveAt(1); // remove "US only"
            }

            this.listOfConnectOptions = co;
            // Reads the list held by ViewModelLocator.Global.node, which is this instance's list
            // only when this instance is that node. Assigning the option also updates location
            // visibility.
            this.selectedConnectOption = ViewModelLocator.Global.node.listOfConnectOptions[0]; // connect to best option

        }

        public bool IsUSContentAvailable()
        {
            bool isUSContentAvailable = false;
            // Returns false when there is no global view model, when the list is null or when the
            // list is empty.
            if (ViewModelLocator.Global!=null && listOfNode!=null)
            {
                foreach (Node n in listOfNode)
                {
                    // Lower-casing makes the match case-insensitive, so "US", "us" and "Us" all
                    // match; null and empty codes are skipped.
                    if (!string.IsNullOrEmpty(n.countryCode) && n.countryCode.ToLower().Equals("us"))
                    {
                        isUSContentAvailable = true;
                        break;
                    }
                }
            }
            return isUSContentAvailable;
        }

        public ObservableCollection<Node> listOfNode
        {
            get
            {
                return _listOfNode;
            }
            set
            {
                // The lock covers the field write and the populated flag together; the getter
                // reads without taking the lock.
                lock (mListOfNodes)
                {
                    _listOfNode = value;
                    // A null or empty list gives false. The null test short-circuits before Count
                    // is read through the getter, which returns the value just stored.
                    this.nodeListPopulated = _listOfNode!=null && listOfNode.Count>0;
                }
                RaisePropertyChanged("listOfNode");
            }
        }

        /// <summary>
        /// Returns the first node whose node field equals nodeName under ordinal, case-sensitive
        /// string equality, or null when the list is null or nothing matches.
        /// </summary>
        public Node FindByName(string nodeName)
        {
            Node node = null;

            if (this.listOfNode != null)
            {
                foreach (Node n in this.listOfNode)
                {
                    if (n.node == nodeName)
                    {
                        node = n;
                        break;
                    }
                }
            }

            return node;
        }


        public bool connectControlsEnabled
        {
            get { return _connectControlsEnabled; }
            set
            {
                _connectControlsEnabled = value;
                RaisePropertyChanged("connectControlsEnabled");
            }
        }

        public Visibility locationSelectionVisibility
        {
            get { return _locationSelectionVisibility; }
            set
            {
                _locationSelectionVisibility = value;
                RaisePropertyChanged("locationSelectionVisibility");
            }
        }

        public Node selectedNode
        {
            get
            {
                return _selectedNode;
            }
            set
            {
                _selectedNode = value;

                // Clearing the selection also clears the display name; selectedNodeName raises its
                // notification before selectedNode does.
                if (value == null)
                {
                    selectedNodeName = ""; // display nothing
                }
                else
                {
                    selectedNodeName = value.node; // default is english
                }

                RaisePropertyChanged("selectedNode");
            }
        }

        public string selectedNodeName
        {
            get
            {
                return _selectedNodeName;
            }
            set
            {
                _selectedNodeName = value;
                RaisePropertyChanged("selectedNodeName");
            }
        }

        public ObservableCollection<string> listOfConnectOptions
        {
            get
            {
                return _listOfConnectOptions;
            }
            set
            {
                _listOfConnectOptions = value;
                RaisePropertyChanged("listOfConnectOptions");
            }
        }

        public string selectedConnectOption
        {
            get
            {
                return _selectedConnectOption;
            }

            set
            {
                _selectedConnectOption = value;
                // getConnectOptions builds a new list on each call, so the match is by string
                // value against the third trimmed entry. Any other value, including null,
                // collapses location selection.
                if (_selectedConnectOption == getConnectOptions()[2])
                {
                    // Writes to the property of the global node view model, not necessarily to
                    // this instance's property.
                    ViewModelLocator.Global.node.locationSelectionVisibility = Visibility.Visible;
                }
                else
                {
                    ViewModelLocator.Global.node.locationSelectionVisibility = Visibility.Collapsed;
                }

                RaisePropertyChanged("selectedConnectOption");
            }
        }

        private ObservableCollection<string> getConnectOptions()
        {
            // Splits the resource string on the global separator and trims each piece: "A | B | C"
            // with a '|' separator gives "A", "B", "C". This reads Global, so callers need it set.
            string[] tempOptions = Properties.Resources.ConnectOptionsStringArray.Split(ViewModelLocator.Global.pipeArraySeparator);
            ObservableCollection<string> connectOptions = new ObservableCollection<string>(tempOptions);

            for (int i = 0; i < connectOptions.Count; i++)
            {
                connectOptions[i] = connectOptions[i].Trim();
            }
            return connectOptions;
        }

        public bool nodeListPopulated
        {
            get
            {
                return _nodeListPopulated;
            }
            set
            {
                // Notifies only when the value actually changes, so replacing one non-empty list
                // with another raises no extra event.
                if (_nodeListPopulated != value)
                {
                    _nodeListPopulated = value;
                    RaisePropertyChanged("nodeListPopulated");
                }
            }
        }

        /// <summary>
        /// Produces a localized name, based on CurrentUICulture, if available.
        /// Defaults to english version.
        /// </summary>
        public string globalizedNodeName
        {
            get
            {
                string localizedNodeName;

                try
                {
                    // Takes the thread's CurrentCulture two-letter code: "fr-CA" becomes "fr" and
                    // selects node_fr. Languages not listed fall back to node_en.
                    switch (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower())
                    {
                        case "en":
                            localizedNodeName = this.selectedNode.node_en;
                            break;
                        case "es":
                            localizedNodeName = this.selectedNode.node_es;
                            break;
                        case "fr":
                            localizedNodeName = this.selectedNode.node_fr;
                            break;
                        case "de":
                            localizedNodeName = this.selectedNode.node_de;
                            break;
                        case "ar":
                            localizedNodeName = this.selectedNode.node_ar;
                            break;
                        case "id":
                            localizedNodeName = this.selectedNode.node_id;
                            break;
                        case "hi":
                            localizedNodeName = this.selectedNode.node_hi;
                            break;
                        case "fa":
                            localizedNodeName = this.selectedNode.node_fa;
                            break;
                        case "ps":
                            localizedNodeName = this.selectedNode.node_ps;
                            break;
                        case "ur":
                            localizedNodeName = this.selectedNode.node_ur;
                            break;
                        case "zh":
                            // Chinese is split by full culture name: "zh-TW" gives node_zh_tw,
                            // "zh-CN" gives node_zh_cn, and any other Chinese culture gives
                            // node_en.
                            switch (System.Threading.Thread.CurrentThread.CurrentCulture.ToString().ToLower())
                            {
                                case "zh-tw":
                                    localizedNodeName = this.selectedNode.node_zh_tw;
                                    break;
                                case "zh-cn":
                                    localizedNodeName = this.selectedNode.node_zh_cn;
                                    break;
                                default:
                                    localizedNodeName = this.selectedNode.node_en;
                                    break;
                            }
                            break;
                        default:
                            localizedNodeName = this.selectedNode.node_en;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Reached, for example, when no node is selected, because every branch reads
                    // from selectedNode; the result is then an empty string.
                    Logger.Log(ex,Enums.Severity.Error);
                    localizedNodeName = "";
                }

                return localizedNodeName;
            }
        }
    }
}
