namespace MelreFen.ClientService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Account", Namespace="https://ws.melrefen.example/")]
    public class Account : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string first_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string last_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remainingDataMBStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remainingDataGBStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string percentRemainingStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string current_tier_currency_symbolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pkidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string commentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string webserviceTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string radiusTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordQuestionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordAnswerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tierNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string language_codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string password_reset_guidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string client_versionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string discount_codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string registration_promoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string paypal_subscriptionField;
        
        private decimal last_amount_paidField;
        
        private int idField;
        
        private int tierField;
        
        private int pending_tierField;
        
        private int tier_max_data_mbField;
        
        private int tier_max_data_gbField;
        
        private int default_primary_desireField;
        
        private int total_connectionsField;
        
        private int total_connection_citiesField;
        
        private int total_connection_countriesField;
        
        private int discount_percentField;
        
        private int subscription_monthsField;
        
        private long tier_max_data_bytesField;
        
        private long current_cycle_data_used_bytesField;
        
        private long remaining_data_kbField;
        
        private long current_cycle_data_rx_bytesField;
        
        private long current_cycle_data_tx_bytesField;
        
        private long current_cycle_data_rx_mbField;
        
        private long current_cycle_data_tx_mbField;
        
        private bool anonymousField;
        
        private bool test_accountField;
        
        private bool data_limit_reachedField;
        
        private bool isPrimaryField;
        
        private bool hasDefaultPaymentMethodField;
        
        private bool canUpgradeField;
        
        private bool show_persistent_bannerField;
        
        private System.DateTime data_limit_reached_dateField;
        
        private System.DateTime cycle_end_dateField;
        
        private System.DateTime first_connectionField;
        
        private System.DateTime last_connectionField;
        
        private System.DateTime password_reset_start_windowField;
        
        private System.DateTime verified_dateField;
        
        private System.DateTime client_version_last_reportedField;
        
        private System.DateTime discount_good_throughField;
        
        private System.DateTime prepaid_throughField;
        
        private System.DateTime subscription_throughField;
        
        private decimal current_cycle_data_used_mbField;
        
        private decimal current_cycle_data_used_gbField;
        
        private decimal account_creditField;
        
        private decimal percent_remainingField;
        
        private decimal percent_utilizedField;
        
        private decimal remaining_data_mbField;
        
        private decimal remaining_data_gbField;
        
        private decimal current_tier_cost_per_monthField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                if ((object.ReferenceEquals(this.usernameField, value) != true)) {
                    this.usernameField = value;
                    this.RaisePropertyChanged("username");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                if ((object.ReferenceEquals(this.emailField, value) != true)) {
                    this.emailField = value;
                    this.RaisePropertyChanged("email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string first_name {
            get {
                return this.first_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.first_nameField, value) != true)) {
                    this.first_nameField = value;
                    this.RaisePropertyChanged("first_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.last_nameField, value) != true)) {
                    this.last_nameField = value;
                    this.RaisePropertyChanged("last_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string remainingDataMBString {
            get {
                return this.remainingDataMBStringField;
            }
            set {
                if ((object.ReferenceEquals(this.remainingDataMBStringField, value) != true)) {
                    this.remainingDataMBStringField = value;
                    this.RaisePropertyChanged("remainingDataMBString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string remainingDataGBString {
            get {
                return this.remainingDataGBStringField;
            }
            set {
                if ((object.ReferenceEquals(this.remainingDataGBStringField, value) != true)) {
                    this.remainingDataGBStringField = value;
                    this.RaisePropertyChanged("remainingDataGBString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string percentRemainingString {
            get {
                return this.percentRemainingStringField;
            }
            set {
                if ((object.ReferenceEquals(this.percentRemainingStringField, value) != true)) {
                    this.percentRemainingStringField = value;
                    this.RaisePropertyChanged("percentRemainingString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string current_tier_currency_symbol {
            get {
                return this.current_tier_currency_symbolField;
            }
            set {
                if ((object.ReferenceEquals(this.current_tier_currency_symbolField, value) != true)) {
                    this.current_tier_currency_symbolField = value;
                    this.RaisePropertyChanged("current_tier_currency_symbol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string pkid {
            get {
                return this.pkidField;
            }
            set {
                if ((object.ReferenceEquals(this.pkidField, value) != true)) {
                    this.pkidField = value;
                    this.RaisePropertyChanged("pkid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                if ((object.ReferenceEquals(this.commentField, value) != true)) {
                    this.commentField = value;
                    this.RaisePropertyChanged("comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string webserviceToken {
            get {
                return this.webserviceTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.webserviceTokenField, value) != true)) {
                    this.webserviceTokenField = value;
                    this.RaisePropertyChanged("webserviceToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string radiusToken {
            get {
                return this.radiusTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.radiusTokenField, value) != true)) {
                    this.radiusTokenField = value;
                    this.RaisePropertyChanged("radiusToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string PasswordQuestion {
            get {
                return this.PasswordQuestionField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordQuestionField, value) != true)) {
                    this.PasswordQuestionField = value;
                    this.RaisePropertyChanged("PasswordQuestion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string PasswordAnswer {
            get {
                return this.PasswordAnswerField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordAnswerField, value) != true)) {
                    this.PasswordAnswerField = value;
                    this.RaisePropertyChanged("PasswordAnswer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string tierName {
            get {
                return this.tierNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tierNameField, value) != true)) {
                    this.tierNameField = value;
                    this.RaisePropertyChanged("tierName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string language_code {
            get {
                return this.language_codeField;
            }
            set {
                if ((object.ReferenceEquals(this.language_codeField, value) != true)) {
                    this.language_codeField = value;
                    this.RaisePropertyChanged("language_code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string password_reset_guid {
            get {
                return this.password_reset_guidField;
            }
            set {
                if ((object.ReferenceEquals(this.password_reset_guidField, value) != true)) {
                    this.password_reset_guidField = value;
                    this.RaisePropertyChanged("password_reset_guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string client_version {
            get {
                return this.client_versionField;
            }
            set {
                if ((object.ReferenceEquals(this.client_versionField, value) != true)) {
                    this.client_versionField = value;
                    this.RaisePropertyChanged("client_version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string discount_code {
            get {
                return this.discount_codeField;
            }
            set {
                if ((object.ReferenceEquals(this.discount_codeField, value) != true)) {
                    this.discount_codeField = value;
                    this.RaisePropertyChanged("discount_code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string registration_promo {
            get {
                return this.registration_promoField;
            }
            set {
                if ((object.ReferenceEquals(this.registration_promoField, value) != true)) {
                    this.registration_promoField = value;
                    this.RaisePropertyChanged("registration_promo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string paypal_subscription {
            get {
                return this.paypal_subscriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.paypal_subscriptionField, value) != true)) {
                    this.paypal_subscriptionField = value;
                    this.RaisePropertyChanged("paypal_subscription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal last_amount_paid {
            get {
                return this.last_amount_paidField;
            }
            set {
                if ((this.last_amount_paidField.Equals(value) != true)) {
                    this.last_amount_paidField = value;
                    this.RaisePropertyChanged("last_amount_paid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public int id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int pending_tier {
            get {
                return this.pending_tierField;
            }
            set {
                if ((this.pending_tierField.Equals(value) != true)) {
                    this.pending_tierField = value;
                    this.RaisePropertyChanged("pending_tier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public int tier_max_data_mb {
            get {
                return this.tier_max_data_mbField;
            }
            set {
                if ((this.tier_max_data_mbField.Equals(value) != true)) {
                    this.tier_max_data_mbField = value;
                    this.RaisePropertyChanged("tier_max_data_mb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public int tier_max_data_gb {
            get {
                return this.tier_max_data_gbField;
            }
            set {
                if ((this.tier_max_data_gbField.Equals(value) != true)) {
                    this.tier_max_data_gbField = value;
                    this.RaisePropertyChanged("tier_max_data_gb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public int default_primary_desire {
            get {
                return this.default_primary_desireField;
            }
            set {
                if ((this.default_primary_desireField.Equals(value) != true)) {
                    this.default_primary_desireField = value;
                    this.RaisePropertyChanged("default_primary_desire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public int total_connections {
            get {
                return this.total_connectionsField;
            }
            set {
                if ((this.total_connectionsField.Equals(value) != true)) {
                    this.total_connectionsField = value;
                    this.RaisePropertyChanged("total_connections");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public int total_connection_cities {
            get {
                return this.total_connection_citiesField;
            }
            set {
                if ((this.total_connection_citiesField.Equals(value) != true)) {
                    this.total_connection_citiesField = value;
                    this.RaisePropertyChanged("total_connection_cities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public int total_connection_countries {
            get {
                return this.total_connection_countriesField;
            }
            set {
                if ((this.total_connection_countriesField.Equals(value) != true)) {
                    this.total_connection_countriesField = value;
                    this.RaisePropertyChanged("total_connection_countries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public int discount_percent {
            get {
                return this.discount_percentField;
            }
            set {
                if ((this.discount_percentField.Equals(value) != true)) {
                    this.discount_percentField = value;
                    this.RaisePropertyChanged("discount_percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public int subscription_months {
            get {
                return this.subscription_monthsField;
            }
            set {
                if ((this.subscription_monthsField.Equals(value) != true)) {
                    this.subscription_monthsField = value;
                    this.RaisePropertyChanged("subscription_months");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=33)]
        public long tier_max_data_bytes {
            get {
                return this.tier_max_data_bytesField;
            }
            set {
                if ((this.tier_max_data_bytesField.Equals(value) != true)) {
                    this.tier_max_data_bytesField = value;
                    this.RaisePropertyChanged("tier_max_data_bytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=34)]
        public long current_cycle_data_used_bytes {
            get {
                return this.current_cycle_data_used_bytesField;
            }
            set {
                if ((this.current_cycle_data_used_bytesField.Equals(value) != true)) {
                    this.current_cycle_data_used_bytesField = value;
                    this.RaisePropertyChanged("current_cycle_data_used_bytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public long remaining_data_kb {
            get {
                return this.remaining_data_kbField;
            }
            set {
                if ((this.remaining_data_kbField.Equals(value) != true)) {
                    this.remaining_data_kbField = value;
                    this.RaisePropertyChanged("remaining_data_kb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=36)]
        public long current_cycle_data_rx_bytes {
            get {
                return this.current_cycle_data_rx_bytesField;
            }
            set {
                if ((this.current_cycle_data_rx_bytesField.Equals(value) != true)) {
                    this.current_cycle_data_rx_bytesField = value;
                    this.RaisePropertyChanged("current_cycle_data_rx_bytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public long current_cycle_data_tx_bytes {
            get {
                return this.current_cycle_data_tx_bytesField;
            }
            set {
                if ((this.current_cycle_data_tx_bytesField.Equals(value) != true)) {
                    this.current_cycle_data_tx_bytesField = value;
                    this.RaisePropertyChanged("current_cycle_data_tx_bytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public long current_cycle_data_rx_mb {
            get {
                return this.current_cycle_data_rx_mbField;
            }
            set {
                if ((this.current_cycle_data_rx_mbField.Equals(value) != true)) {
                    this.current_cycle_data_rx_mbField = value;
                    this.RaisePropertyChanged("current_cycle_data_rx_mb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=39)]
        public long current_cycle_data_tx_mb {
            get {
                return this.current_cycle_data_tx_mbField;
            }
            set {
                if ((this.current_cycle_data_tx_mbField.Equals(value) != true)) {
                    this.current_cycle_data_tx_mbField = value;
                    this.RaisePropertyChanged("current_cycle_data_tx_mb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=40)]
        public bool anonymous {
            get {
                return this.anonymousField;
            }
            set {
                if ((this.anonymousField.Equals(value) != true)) {
                    this.anonymousField = value;
                    this.RaisePropertyChanged("anonymous");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public bool test_account {
            get {
                return this.test_accountField;
            }
            set {
                if ((this.test_accountField.Equals(value) != true)) {
                    this.test_accountField = value;
                    this.RaisePropertyChanged("test_account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=42)]
        public bool data_limit_reached {
            get {
                return this.data_limit_reachedField;
            }
            set {
                if ((this.data_limit_reachedField.Equals(value) != true)) {
                    this.data_limit_reachedField = value;
                    this.RaisePropertyChanged("data_limit_reached");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=43)]
        public bool isPrimary {
            get {
                return this.isPrimaryField;
            }
            set {
                if ((this.isPrimaryField.Equals(value) != true)) {
                    this.isPrimaryField = value;
                    this.RaisePropertyChanged("isPrimary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=44)]
        public bool hasDefaultPaymentMethod {
            get {
                return this.hasDefaultPaymentMethodField;
            }
            set {
                if ((this.hasDefaultPaymentMethodField.Equals(value) != true)) {
                    this.hasDefaultPaymentMethodField = value;
                    this.RaisePropertyChanged("hasDefaultPaymentMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=45)]
        public bool canUpgrade {
            get {
                return this.canUpgradeField;
            }
            set {
                if ((this.canUpgradeField.Equals(value) != true)) {
                    this.canUpgradeField = value;
                    this.RaisePropertyChanged("canUpgrade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=46)]
        public bool show_persistent_banner {
            get {
                return this.show_persistent_bannerField;
            }
            set {
                if ((this.show_persistent_bannerField.Equals(value) != true)) {
                    this.show_persistent_bannerField = value;
                    this.RaisePropertyChanged("show_persistent_banner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=47)]
        public System.DateTime data_limit_reached_date {
            get {
                return this.data_limit_reached_dateField;
            }
            set {
                if ((this.data_limit_reached_dateField.Equals(value) != true)) {
                    this.data_limit_reached_dateField = value;
                    this.RaisePropertyChanged("data_limit_reached_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=48)]
        public System.DateTime cycle_end_date {
            get {
                return this.cycle_end_dateField;
            }
            set {
                if ((this.cycle_end_dateField.Equals(value) != true)) {
                    this.cycle_end_dateField = value;
                    this.RaisePropertyChanged("cycle_end_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=49)]
        public System.DateTime first_connection {
            get {
                return this.first_connectionField;
            }
            set {
                if ((this.first_connectionField.Equals(value) != true)) {
                    this.first_connectionField = value;
                    this.RaisePropertyChanged("first_connection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=50)]
        public System.DateTime last_connection {
            get {
                return this.last_connectionField;
            }
            set {
                if ((this.last_connectionField.Equals(value) != true)) {
                    this.last_connectionField = value;
                    this.RaisePropertyChanged("last_connection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=51)]
        public System.DateTime password_reset_start_window {
            get {
                return this.password_reset_start_windowField;
            }
            set {
                if ((this.password_reset_start_windowField.Equals(value) != true)) {
                    this.password_reset_start_windowField = value;
                    this.RaisePropertyChanged("password_reset_start_window");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=52)]
        public System.DateTime verified_date {
            get {
                return this.verified_dateField;
            }
            set {
                if ((this.verified_dateField.Equals(value) != true)) {
                    this.verified_dateField = value;
                    this.RaisePropertyChanged("verified_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=53)]
        public System.DateTime client_version_last_reported {
            get {
                return this.client_version_last_reportedField;
            }
            set {
                if ((this.client_version_last_reportedField.Equals(value) != true)) {
                    this.client_version_last_reportedField = value;
                    this.RaisePropertyChanged("client_version_last_reported");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=54)]
        public System.DateTime discount_good_through {
            get {
                return this.discount_good_throughField;
            }
            set {
                if ((this.discount_good_throughField.Equals(value) != true)) {
                    this.discount_good_throughField = value;
                    this.RaisePropertyChanged("discount_good_through");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=55)]
        public System.DateTime prepaid_through {
            get {
                return this.prepaid_throughField;
            }
            set {
                if ((this.prepaid_throughField.Equals(value) != true)) {
                    this.prepaid_throughField = value;
                    this.RaisePropertyChanged("prepaid_through");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=56)]
        public System.DateTime subscription_through {
            get {
                return this.subscription_throughField;
            }
            set {
                if ((this.subscription_throughField.Equals(value) != true)) {
                    this.subscription_throughField = value;
                    this.RaisePropertyChanged("subscription_through");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=57)]
        public decimal current_cycle_data_used_mb {
            get {
                return this.current_cycle_data_used_mbField;
            }
            set {
                if ((this.current_cycle_data_used_mbField.Equals(value) != true)) {
                    this.current_cycle_data_used_mbField = value;
                    this.RaisePropertyChanged("current_cycle_data_used_mb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=58)]
        public decimal current_cycle_data_used_gb {
            get {
                return this.current_cycle_data_used_gbField;
            }
            set {
                if ((this.current_cycle_data_used_gbField.Equals(value) != true)) {
                    this.current_cycle_data_used_gbField = value;
                    this.RaisePropertyChanged("current_cycle_data_used_gb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=59)]
        public decimal account_credit {
            get {
                return this.account_creditField;
            }
            set {
                if ((this.account_creditField.Equals(value) != true)) {
                    this.account_creditField = value;
                    this.RaisePropertyChanged("account_credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=60)]
        public decimal percent_remaining {
            get {
                return this.percent_remainingField;
            }
            set {
                if ((this.percent_remainingField.Equals(value) != true)) {
                    this.percent_remainingField = value;
                    this.RaisePropertyChanged("percent_remaining");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=61)]
        public decimal percent_utilized {
            get {
                return this.percent_utilizedField;
            }
            set {
                if ((this.percent_utilizedField.Equals(value) != true)) {
                    this.percent_utilizedField = value;
                    this.RaisePropertyChanged("percent_utilized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=62)]
        public decimal remaining_data_mb {
            get {
                return this.remaining_data_mbField;
            }
            set {
                if ((this.remaining_data_mbField.Equals(value) != true)) {
                    this.remaining_data_mbField = value;
                    this.RaisePropertyChanged("remaining_data_mb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=63)]
        public decimal remaining_data_gb {
            get {
                return this.remaining_data_gbField;
            }
            set {
                if ((this.remaining_data_gbField.Equals(value) != true)) {
                    this.remaining_data_gbField = value;
                    this.RaisePropertyChanged("remaining_data_gb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=64)]
        public decimal current_tier_cost_per_month {
            get {
                return this.current_tier_cost_per_monthField;
            }
            set {
                if ((this.current_tier_cost_per_monthField.Equals(value) != true)) {
                    this.current_tier_cost_per_monthField = value;
                    this.RaisePropertyChanged("current_tier_cost_per_month");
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
