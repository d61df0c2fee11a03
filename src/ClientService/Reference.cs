namespace MelreFen.ClientService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tier", Namespace="https://ws.melrefen.com/")]
    public class Tier : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int tierField;
        
        private int max_usage_gbField;
        
        private long max_usage_bytesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string currencySymbolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string currencyField;
        
        private decimal monthlyPriceField;
        
        private decimal yearlyPriceField;
        
        private decimal halfyearlyPriceField;
        
        private bool is_publicField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int tier {
            get {
                return this.tierField;
            }
            set {
                if ((this.tierField.Equals(value) != true)) {
                    this.tierField = value;
                    this.RaisePropertyChanged("tier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int max_usage_gb {
            get {
                return this.max_usage_gbField;
            }
            set {
                if ((this.max_usage_gbField.Equals(value) != true)) {
                    this.max_usage_gbField = value;
                    this.RaisePropertyChanged("max_usage_gb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public long max_usage_bytes {
            get {
                return this.max_usage_bytesField;
            }
            set {
                if ((this.max_usage_bytesField.Equals(value) != true)) {
                    this.max_usage_bytesField = value;
                    this.RaisePropertyChanged("max_usage_bytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string currencySymbol {
            get {
                return this.currencySymbolField;
            }
            set {
                if ((object.ReferenceEquals(this.currencySymbolField, value) != true)) {
                    this.currencySymbolField = value;
                    this.RaisePropertyChanged("currencySymbol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                if ((object.ReferenceEquals(this.currencyField, value) != true)) {
                    this.currencyField = value;
                    this.RaisePropertyChanged("currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public decimal monthlyPrice {
            get {
                return this.monthlyPriceField;
            }
            set {
                if ((this.monthlyPriceField.Equals(value) != true)) {
                    this.monthlyPriceField = value;
                    this.RaisePropertyChanged("monthlyPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public decimal yearlyPrice {
            get {
                return this.yearlyPriceField;
            }
            set {
                if ((this.yearlyPriceField.Equals(value) != true)) {
                    this.yearlyPriceField = value;
                    this.RaisePropertyChanged("yearlyPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public decimal halfyearlyPrice {
            get {
                return this.halfyearlyPriceField;
            }
            set {
                if ((this.halfyearlyPriceField.Equals(value) != true)) {
                    this.halfyearlyPriceField = value;
                    this.RaisePropertyChanged("halfyearlyPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool is_public {
            get {
                return this.is_publicField;
            }
            set {
                if ((this.is_publicField.Equals(value) != true)) {
                    this.is_publicField = value;
                    this.RaisePropertyChanged("is_public");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServiceResult", Namespace="https://ws.melrefen.com/")]
    public class WebServiceResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private MelreFen.ClientService.WebServiceResultReturnCode wsrcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string debugStatusMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MelreFen.ClientService.WebServiceResultReturnCode wsrc {
            get {
                return this.wsrcField;
            }
            set {
                if ((this.wsrcField.Equals(value) != true)) {
                    this.wsrcField = value;
                    this.RaisePropertyChanged("wsrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string debugStatusMessage {
            get {
                return this.debugStatusMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.debugStatusMessageField, value) != true)) {
                    this.debugStatusMessageField = value;
                    this.RaisePropertyChanged("debugStatusMessage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NodeDen", Namespace="https://ws.melrefen.com/")]
    public class NodeDen : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string den_ipField;

        private int den_portField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string den_ip {
            get {
                return this.den_ipField;
            }
            set {
                if ((object.ReferenceEquals(this.den_ipField, value) != true)) {
                    this.den_ipField = value;
                    this.RaisePropertyChanged("den_ip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int den_port {
            get {
                return this.den_portField;
            }
            set {
                if ((this.den_portField.Equals(value) != true)) {
                    this.den_portField = value;
                    this.RaisePropertyChanged("den_port");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string node {
            get {
                return this.nodeField;
            }
            set {
                if ((object.ReferenceEquals(this.nodeField, value) != true)) {
                    this.nodeField = value;
                    this.RaisePropertyChanged("node");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Node", Namespace="https://ws.melrefen.com/")]
    public class Node : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double latField;
        
        private double lngField;
        
        private bool activeField;

        private long idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ip_addressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string client_config_paramField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dns_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string countryCodeField;

        private System.DateTime statustimestampField;

        private int currentnumusersField;

        private int portField;

        private long currentbandwidthutilizationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string proxy_ip_addressField;

        private int proxy_portField;

        private int priorityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ispField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string blinky_lightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_enField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_arField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_faField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_hiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_esField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_deField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_frField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_ptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_ruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_psField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_urField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_zh_cnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string node_zh_twField;

        private bool web_proxy_activeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string web_proxy_full_urlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string web_proxy_url_snippetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kilometersToUserDisplayField;

        private long kilometersToUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pingMillisecondsToUserDisplayField;

        private long pingMillisecondsToUserField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double lat {
            get {
                return this.latField;
            }
            set {
                if ((this.latField.Equals(value) != true)) {
                    this.latField = value;
                    this.RaisePropertyChanged("lat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double lng {
            get {
                return this.lngField;
            }
            set {
                if ((this.lngField.Equals(value) != true)) {
                    this.lngField = value;
                    this.RaisePropertyChanged("lng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                if ((this.activeField.Equals(value) != true)) {
                    this.activeField = value;
                    this.RaisePropertyChanged("active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public long id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ip_address {
            get {
                return this.ip_addressField;
            }
            set {
                if ((object.ReferenceEquals(this.ip_addressField, value) != true)) {
                    this.ip_addressField = value;
                    this.RaisePropertyChanged("ip_address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string client_config_param {
            get {
                return this.client_config_paramField;
            }
            set {
                if ((object.ReferenceEquals(this.client_config_paramField, value) != true)) {
                    this.client_config_paramField = value;
                    this.RaisePropertyChanged("client_config_param");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string dns_name {
            get {
                return this.dns_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.dns_nameField, value) != true)) {
                    this.dns_nameField = value;
                    this.RaisePropertyChanged("dns_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string region {
            get {
                return this.regionField;
            }
            set {
                if ((object.ReferenceEquals(this.regionField, value) != true)) {
                    this.regionField = value;
                    this.RaisePropertyChanged("region");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                if ((object.ReferenceEquals(this.statusField, value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.countryCodeField, value) != true)) {
                    this.countryCodeField = value;
                    this.RaisePropertyChanged("countryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public System.DateTime statustimestamp {
            get {
                return this.statustimestampField;
            }
            set {
                if ((this.statustimestampField.Equals(value) != true)) {
                    this.statustimestampField = value;
                    this.RaisePropertyChanged("statustimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public int currentnumusers {
            get {
                return this.currentnumusersField;
            }
            set {
                if ((this.currentnumusersField.Equals(value) != true)) {
                    this.currentnumusersField = value;
                    this.RaisePropertyChanged("currentnumusers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public int port {
            get {
                return this.portField;
            }
            set {
                if ((this.portField.Equals(value) != true)) {
                    this.portField = value;
                    this.RaisePropertyChanged("port");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public long currentbandwidthutilization {
            get {
                return this.currentbandwidthutilizationField;
            }
            set {
                if ((this.currentbandwidthutilizationField.Equals(value) != true)) {
                    this.currentbandwidthutilizationField = value;
                    this.RaisePropertyChanged("currentbandwidthutilization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string proxy_ip_address {
            get {
                return this.proxy_ip_addressField;
            }
            set {
                if ((object.ReferenceEquals(this.proxy_ip_addressField, value) != true)) {
                    this.proxy_ip_addressField = value;
                    this.RaisePropertyChanged("proxy_ip_address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public int proxy_port {
            get {
                return this.proxy_portField;
            }
            set {
                if ((this.proxy_portField.Equals(value) != true)) {
                    this.proxy_portField = value;
                    this.RaisePropertyChanged("proxy_port");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                if ((this.priorityField.Equals(value) != true)) {
                    this.priorityField = value;
                    this.RaisePropertyChanged("priority");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string isp {
            get {
                return this.ispField;
            }
            set {
                if ((object.ReferenceEquals(this.ispField, value) != true)) {
                    this.ispField = value;
                    this.RaisePropertyChanged("isp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string blinky_light {
            get {
                return this.blinky_lightField;
            }
            set {
                if ((object.ReferenceEquals(this.blinky_lightField, value) != true)) {
                    this.blinky_lightField = value;
                    this.RaisePropertyChanged("blinky_light");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string node {
            get {
                return this.nodeField;
            }
            set {
                if ((object.ReferenceEquals(this.nodeField, value) != true)) {
                    this.nodeField = value;
                    this.RaisePropertyChanged("node");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string node_en {
            get {
                return this.node_enField;
            }
            set {
                if ((object.ReferenceEquals(this.node_enField, value) != true)) {
                    this.node_enField = value;
                    this.RaisePropertyChanged("node_en");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string node_ar {
            get {
                return this.node_arField;
            }
            set {
                if ((object.ReferenceEquals(this.node_arField, value) != true)) {
                    this.node_arField = value;
                    this.RaisePropertyChanged("node_ar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string node_fa {
            get {
                return this.node_faField;
            }
            set {
                if ((object.ReferenceEquals(this.node_faField, value) != true)) {
                    this.node_faField = value;
                    this.RaisePropertyChanged("node_fa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string node_id {
            get {
                return this.node_idField;
            }
            set {
                if ((object.ReferenceEquals(this.node_idField, value) != true)) {
                    this.node_idField = value;
                    this.RaisePropertyChanged("node_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string node_hi {
            get {
                return this.node_hiField;
            }
            set {
                if ((object.ReferenceEquals(this.node_hiField, value) != true)) {
                    this.node_hiField = value;
                    this.RaisePropertyChanged("node_hi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string node_es {
            get {
                return this.node_esField;
            }
            set {
                if ((object.ReferenceEquals(this.node_esField, value) != true)) {
                    this.node_esField = value;
                    this.RaisePropertyChanged("node_es");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string node_de {
            get {
                return this.node_deField;
            }
            set {
                if ((object.ReferenceEquals(this.node_deField, value) != true)) {
                    this.node_deField = value;
                    this.RaisePropertyChanged("node_de");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string node_fr {
            get {
                return this.node_frField;
            }
            set {
                if ((object.ReferenceEquals(this.node_frField, value) != true)) {
                    this.node_frField = value;
                    this.RaisePropertyChanged("node_fr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string node_pt {
            get {
                return this.node_ptField;
            }
            set {
                if ((object.ReferenceEquals(this.node_ptField, value) != true)) {
                    this.node_ptField = value;
                    this.RaisePropertyChanged("node_pt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string node_ru {
            get {
                return this.node_ruField;
            }
            set {
                if ((object.ReferenceEquals(this.node_ruField, value) != true)) {
                    this.node_ruField = value;
                    this.RaisePropertyChanged("node_ru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string node_ps {
            get {
                return this.node_psField;
            }
            set {
                if ((object.ReferenceEquals(this.node_psField, value) != true)) {
                    this.node_psField = value;
                    this.RaisePropertyChanged("node_ps");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string node_ur {
            get {
                return this.node_urField;
            }
            set {
                if ((object.ReferenceEquals(this.node_urField, value) != true)) {
                    this.node_urField = value;
                    this.RaisePropertyChanged("node_ur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string node_zh_cn {
            get {
                return this.node_zh_cnField;
            }
            set {
                if ((object.ReferenceEquals(this.node_zh_cnField, value) != true)) {
                    this.node_zh_cnField = value;
                    this.RaisePropertyChanged("node_zh_cn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string node_zh_tw {
            get {
                return this.node_zh_twField;
            }
            set {
                if ((object.ReferenceEquals(this.node_zh_twField, value) != true)) {
                    this.node_zh_twField = value;
                    this.RaisePropertyChanged("node_zh_tw");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public bool web_proxy_active {
            get {
                return this.web_proxy_activeField;
            }
            set {
                if ((this.web_proxy_activeField.Equals(value) != true)) {
                    this.web_proxy_activeField = value;
                    this.RaisePropertyChanged("web_proxy_active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string web_proxy_full_url {
            get {
                return this.web_proxy_full_urlField;
            }
            set {
                if ((object.ReferenceEquals(this.web_proxy_full_urlField, value) != true)) {
                    this.web_proxy_full_urlField = value;
                    this.RaisePropertyChanged("web_proxy_full_url");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string web_proxy_url_snippet {
            get {
                return this.web_proxy_url_snippetField;
            }
            set {
                if ((object.ReferenceEquals(this.web_proxy_url_snippetField, value) != true)) {
                    this.web_proxy_url_snippetField = value;
                    this.RaisePropertyChanged("web_proxy_url_snippet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string kilometersToUserDisplay {
            get {
                return this.kilometersToUserDisplayField;
            }
            set {
                if ((object.ReferenceEquals(this.kilometersToUserDisplayField, value) != true)) {
                    this.kilometersToUserDisplayField = value;
                    this.RaisePropertyChanged("kilometersToUserDisplay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=39)]
        public long kilometersToUser {
            get {
                return this.kilometersToUserField;
            }
            set {
                if ((this.kilometersToUserField.Equals(value) != true)) {
                    this.kilometersToUserField = value;
                    this.RaisePropertyChanged("kilometersToUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string pingMillisecondsToUserDisplay {
            get {
                return this.pingMillisecondsToUserDisplayField;
            }
            set {
                if ((object.ReferenceEquals(this.pingMillisecondsToUserDisplayField, value) != true)) {
                    this.pingMillisecondsToUserDisplayField = value;
                    this.RaisePropertyChanged("pingMillisecondsToUserDisplay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public long pingMillisecondsToUser {
            get {
                return this.pingMillisecondsToUserField;
            }
            set {
                if ((this.pingMillisecondsToUserField.Equals(value) != true)) {
                    this.pingMillisecondsToUserField = value;
                    this.RaisePropertyChanged("pingMillisecondsToUser");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
