// Client of ClientServiceSoap (svcutil generated form): unwrapped wrappers the commands call,
// event-based async for GetSubscriberUsage, UpdateAppVersion and IncrimentConnectAttemptsEx.
namespace MelreFen.ClientService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClientServiceSoapClient : System.ServiceModel.ClientBase<MelreFen.ClientService.ClientServiceSoap>, MelreFen.ClientService.ClientServiceSoap {
        
        private BeginOperationDelegate onBeginGetSubscriberUsageDelegate;
        
        private EndOperationDelegate onEndGetSubscriberUsageDelegate;
        
        private System.Threading.SendOrPostCallback onGetSubscriberUsageCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateAppVersionDelegate;
        
        private EndOperationDelegate onEndUpdateAppVersionDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAppVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginIncrimentConnectAttemptsExDelegate;
        
        private EndOperationDelegate onEndIncrimentConnectAttemptsExDelegate;
        
        private System.Threading.SendOrPostCallback onIncrimentConnectAttemptsExCompletedDelegate;
        
        public ClientServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<MelreFen.ClientService.GetSubscriberUsageCompletedEventArgs> GetSubscriberUsageCompleted;
        
        public event System.EventHandler<MelreFen.ClientService.UpdateAppVersionCompletedEventArgs> UpdateAppVersionCompleted;
        
        public event System.EventHandler<MelreFen.ClientService.IncrimentConnectAttemptsExCompletedEventArgs> IncrimentConnectAttemptsExCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.WhatIsMyIPResponse MelreFen.ClientService.ClientServiceSoap.WhatIsMyIP(MelreFen.ClientService.WhatIsMyIPRequest request) {
            return base.Channel.WhatIsMyIP(request);
        }
        
        public string WhatIsMyIP() {
            MelreFen.ClientService.WhatIsMyIPRequest inValue = new MelreFen.ClientService.WhatIsMyIPRequest();
            inValue.Body = new MelreFen.ClientService.WhatIsMyIPRequestBody();
            MelreFen.ClientService.WhatIsMyIPResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).WhatIsMyIP(inValue);
            return retVal.Body.WhatIsMyIPResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginWhatIsMyIP(MelreFen.ClientService.WhatIsMyIPRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWhatIsMyIP(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.WhatIsMyIPResponse MelreFen.ClientService.ClientServiceSoap.EndWhatIsMyIP(System.IAsyncResult result) {
            return base.Channel.EndWhatIsMyIP(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetTiersResponse MelreFen.ClientService.ClientServiceSoap.GetTiers(MelreFen.ClientService.GetTiersRequest request) {
            return base.Channel.GetTiers(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetTiers(MelreFen.ClientService.GetTiersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTiers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetTiersResponse MelreFen.ClientService.ClientServiceSoap.EndGetTiers(System.IAsyncResult result) {
            return base.Channel.EndGetTiers(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetDenNodesResponse MelreFen.ClientService.ClientServiceSoap.GetDenNodes(MelreFen.ClientService.GetDenNodesRequest request) {
            return base.Channel.GetDenNodes(request);
        }
        
        public MelreFen.ClientService.NodeDen[] GetDenNodes(string webServiceAuthToken, string ip, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.GetDenNodesRequest inValue = new MelreFen.ClientService.GetDenNodesRequest();
            inValue.Body = new MelreFen.ClientService.GetDenNodesRequestBody();
            inValue.Body.webServiceAuthToken = webServiceAuthToken;
            inValue.Body.ip = ip;
            MelreFen.ClientService.GetDenNodesResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).GetDenNodes(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.GetDenNodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetDenNodes(MelreFen.ClientService.GetDenNodesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDenNodes(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetDenNodesResponse MelreFen.ClientService.ClientServiceSoap.EndGetDenNodes(System.IAsyncResult result) {
            return base.Channel.EndGetDenNodes(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetNodesUserHasAccessToExResponse MelreFen.ClientService.ClientServiceSoap.GetNodesUserHasAccessToEx(MelreFen.ClientService.GetNodesUserHasAccessToExRequest request) {
            return base.Channel.GetNodesUserHasAccessToEx(request);
        }
        
        public MelreFen.ClientService.Node[] GetNodesUserHasAccessToEx(string webServiceAuthToken, bool calcDistance, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.GetNodesUserHasAccessToExRequest inValue = new MelreFen.ClientService.GetNodesUserHasAccessToExRequest();
            inValue.Body = new MelreFen.ClientService.GetNodesUserHasAccessToExRequestBody();
            inValue.Body.webServiceAuthToken = webServiceAuthToken;
            inValue.Body.calcDistance = calcDistance;
            MelreFen.ClientService.GetNodesUserHasAccessToExResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).GetNodesUserHasAccessToEx(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.GetNodesUserHasAccessToExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetNodesUserHasAccessToEx(MelreFen.ClientService.GetNodesUserHasAccessToExRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNodesUserHasAccessToEx(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetNodesUserHasAccessToExResponse MelreFen.ClientService.ClientServiceSoap.EndGetNodesUserHasAccessToEx(System.IAsyncResult result) {
            return base.Channel.EndGetNodesUserHasAccessToEx(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetUserMessagesResponse MelreFen.ClientService.ClientServiceSoap.GetUserMessages(MelreFen.ClientService.GetUserMessagesRequest request) {
            return base.Channel.GetUserMessages(request);
        }
        
        public MelreFen.ClientService.UserMessage[] GetUserMessages(string u, string t, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.GetUserMessagesRequest inValue = new MelreFen.ClientService.GetUserMessagesRequest();
            inValue.Body = new MelreFen.ClientService.GetUserMessagesRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            MelreFen.ClientService.GetUserMessagesResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).GetUserMessages(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.GetUserMessagesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetUserMessages(MelreFen.ClientService.GetUserMessagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserMessages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetUserMessagesResponse MelreFen.ClientService.ClientServiceSoap.EndGetUserMessages(System.IAsyncResult result) {
            return base.Channel.EndGetUserMessages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.MarkReadResponse MelreFen.ClientService.ClientServiceSoap.MarkRead(MelreFen.ClientService.MarkReadRequest request) {
            return base.Channel.MarkRead(request);
        }
        
        public bool MarkRead(string u, string t, int id, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.MarkReadRequest inValue = new MelreFen.ClientService.MarkReadRequest();
            inValue.Body = new MelreFen.ClientService.MarkReadRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            inValue.Body.id = id;
            MelreFen.ClientService.MarkReadResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).MarkRead(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.MarkReadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginMarkRead(MelreFen.ClientService.MarkReadRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkRead(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.MarkReadResponse MelreFen.ClientService.ClientServiceSoap.EndMarkRead(System.IAsyncResult result) {
            return base.Channel.EndMarkRead(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.MarkReadMultiResponse MelreFen.ClientService.ClientServiceSoap.MarkReadMulti(MelreFen.ClientService.MarkReadMultiRequest request) {
            return base.Channel.MarkReadMulti(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginMarkReadMulti(MelreFen.ClientService.MarkReadMultiRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkReadMulti(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.MarkReadMultiResponse MelreFen.ClientService.ClientServiceSoap.EndMarkReadMulti(System.IAsyncResult result) {
            return base.Channel.EndMarkReadMulti(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetTokensResponse MelreFen.ClientService.ClientServiceSoap.GetTokens(MelreFen.ClientService.GetTokensRequest request) {
            return base.Channel.GetTokens(request);
        }
        
        public MelreFen.ClientService.Tokens GetTokens(string u, string p, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.GetTokensRequest inValue = new MelreFen.ClientService.GetTokensRequest();
            inValue.Body = new MelreFen.ClientService.GetTokensRequestBody();
            inValue.Body.u = u;
            inValue.Body.p = p;
            MelreFen.ClientService.GetTokensResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).GetTokens(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.GetTokensResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetTokens(MelreFen.ClientService.GetTokensRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTokens(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetTokensResponse MelreFen.ClientService.ClientServiceSoap.EndGetTokens(System.IAsyncResult result) {
            return base.Channel.EndGetTokens(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.ValidateResponse MelreFen.ClientService.ClientServiceSoap.Validate(MelreFen.ClientService.ValidateRequest request) {
            return base.Channel.Validate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginValidate(MelreFen.ClientService.ValidateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.ValidateResponse MelreFen.ClientService.ClientServiceSoap.EndValidate(System.IAsyncResult result) {
            return base.Channel.EndValidate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.AnonymousLoginResponse MelreFen.ClientService.ClientServiceSoap.AnonymousLogin(MelreFen.ClientService.AnonymousLoginRequest request) {
            return base.Channel.AnonymousLogin(request);
        }
        
        public MelreFen.ClientService.Tokens AnonymousLogin(string u, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.AnonymousLoginRequest inValue = new MelreFen.ClientService.AnonymousLoginRequest();
            inValue.Body = new MelreFen.ClientService.AnonymousLoginRequestBody();
            inValue.Body.u = u;
            MelreFen.ClientService.AnonymousLoginResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).AnonymousLogin(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.AnonymousLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginAnonymousLogin(MelreFen.ClientService.AnonymousLoginRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAnonymousLogin(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.AnonymousLoginResponse MelreFen.ClientService.ClientServiceSoap.EndAnonymousLogin(System.IAsyncResult result) {
            return base.Channel.EndAnonymousLogin(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.TFBResponse MelreFen.ClientService.ClientServiceSoap.TFB(MelreFen.ClientService.TFBRequest request) {
            return base.Channel.TFB(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginTFB(MelreFen.ClientService.TFBRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTFB(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.TFBResponse MelreFen.ClientService.ClientServiceSoap.EndTFB(System.IAsyncResult result) {
            return base.Channel.EndTFB(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.TFB2Response MelreFen.ClientService.ClientServiceSoap.TFB2(MelreFen.ClientService.TFB2Request request) {
            return base.Channel.TFB2(request);
        }
        
        public int TFB2(string s, string a, string m, string i, string t, string c, string p, string u, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.TFB2Request inValue = new MelreFen.ClientService.TFB2Request();
            inValue.Body = new MelreFen.ClientService.TFB2RequestBody();
            inValue.Body.s = s;
            inValue.Body.a = a;
            inValue.Body.m = m;
            inValue.Body.i = i;
            inValue.Body.t = t;
            inValue.Body.c = c;
            inValue.Body.p = p;
            inValue.Body.u = u;
            MelreFen.ClientService.TFB2Response retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).TFB2(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.TFB2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginTFB2(MelreFen.ClientService.TFB2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTFB2(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.TFB2Response MelreFen.ClientService.ClientServiceSoap.EndTFB2(System.IAsyncResult result) {
            return base.Channel.EndTFB2(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.UpdateAccountSettingsResponse MelreFen.ClientService.ClientServiceSoap.UpdateAccountSettings(MelreFen.ClientService.UpdateAccountSettingsRequest request) {
            return base.Channel.UpdateAccountSettings(request);
        }
        
        public bool UpdateAccountSettings(string webServiceAuthToken, MelreFen.ClientService.Account a, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.UpdateAccountSettingsRequest inValue = new MelreFen.ClientService.UpdateAccountSettingsRequest();
            inValue.Body = new MelreFen.ClientService.UpdateAccountSettingsRequestBody();
            inValue.Body.webServiceAuthToken = webServiceAuthToken;
            inValue.Body.a = a;
            MelreFen.ClientService.UpdateAccountSettingsResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).UpdateAccountSettings(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.UpdateAccountSettingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginUpdateAccountSettings(MelreFen.ClientService.UpdateAccountSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAccountSettings(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.UpdateAccountSettingsResponse MelreFen.ClientService.ClientServiceSoap.EndUpdateAccountSettings(System.IAsyncResult result) {
            return base.Channel.EndUpdateAccountSettings(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetSubscriberUsageResponse MelreFen.ClientService.ClientServiceSoap.GetSubscriberUsage(MelreFen.ClientService.GetSubscriberUsageRequest request) {
            return base.Channel.GetSubscriberUsage(request);
        }
        
        public MelreFen.ClientService.Account GetSubscriberUsage(string u, string t, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.GetSubscriberUsageRequest inValue = new MelreFen.ClientService.GetSubscriberUsageRequest();
            inValue.Body = new MelreFen.ClientService.GetSubscriberUsageRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            MelreFen.ClientService.GetSubscriberUsageResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).GetSubscriberUsage(inValue);
            wsr = retVal.Body.wsr;
            return retVal.Body.GetSubscriberUsageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetSubscriberUsage(MelreFen.ClientService.GetSubscriberUsageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubscriberUsage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSubscriberUsage(string u, string t, System.AsyncCallback callback, object asyncState) {
            MelreFen.ClientService.GetSubscriberUsageRequest inValue = new MelreFen.ClientService.GetSubscriberUsageRequest();
            inValue.Body = new MelreFen.ClientService.GetSubscriberUsageRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            return ((MelreFen.ClientService.ClientServiceSoap)(this)).BeginGetSubscriberUsage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetSubscriberUsageResponse MelreFen.ClientService.ClientServiceSoap.EndGetSubscriberUsage(System.IAsyncResult result) {
            return base.Channel.EndGetSubscriberUsage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MelreFen.ClientService.Account EndGetSubscriberUsage(System.IAsyncResult result, out MelreFen.ClientService.WebServiceResult wsr) {
            MelreFen.ClientService.GetSubscriberUsageResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).EndGetSubscriberUsage(result);
            wsr = retVal.Body.wsr;
            return retVal.Body.GetSubscriberUsageResult;
        }
        
        private System.IAsyncResult OnBeginGetSubscriberUsage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string u = ((string)(inValues[0]));
            string t = ((string)(inValues[1]));
            return this.BeginGetSubscriberUsage(u, t, callback, asyncState);
        }
        
        private object[] OnEndGetSubscriberUsage(System.IAsyncResult result) {
            MelreFen.ClientService.WebServiceResult wsr = this.GetDefaultValueForInitialization<MelreFen.ClientService.WebServiceResult>();
            MelreFen.ClientService.Account retVal = this.EndGetSubscriberUsage(result, out wsr);
            return new object[] {
                    wsr,
                    retVal};
        }
        
        private void OnGetSubscriberUsageCompleted(object state) {
            if ((this.GetSubscriberUsageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSubscriberUsageCompleted(this, new MelreFen.ClientService.GetSubscriberUsageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSubscriberUsageAsync(string u, string t) {
            if ((this.onBeginGetSubscriberUsageDelegate == null)) {
                this.onBeginGetSubscriberUsageDelegate = new BeginOperationDelegate(this.OnBeginGetSubscriberUsage);
            }
            if ((this.onEndGetSubscriberUsageDelegate == null)) {
                this.onEndGetSubscriberUsageDelegate = new EndOperationDelegate(this.OnEndGetSubscriberUsage);
            }
            if ((this.onGetSubscriberUsageCompletedDelegate == null)) {
                this.onGetSubscriberUsageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubscriberUsageCompleted);
            }
            base.InvokeAsync(this.onBeginGetSubscriberUsageDelegate, new object[] {
                        u,
                        t}
                    , this.onEndGetSubscriberUsageDelegate, this.onGetSubscriberUsageCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetAppVersionsResponse MelreFen.ClientService.ClientServiceSoap.GetAppVersions(MelreFen.ClientService.GetAppVersionsRequest request) {
            return base.Channel.GetAppVersions(request);
        }
        
        public MelreFen.ClientService.AppVersions GetAppVersions() {
            MelreFen.ClientService.GetAppVersionsRequest inValue = new MelreFen.ClientService.GetAppVersionsRequest();
            inValue.Body = new MelreFen.ClientService.GetAppVersionsRequestBody();
            MelreFen.ClientService.GetAppVersionsResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).GetAppVersions(inValue);
            return retVal.Body.GetAppVersionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginGetAppVersions(MelreFen.ClientService.GetAppVersionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppVersions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.GetAppVersionsResponse MelreFen.ClientService.ClientServiceSoap.EndGetAppVersions(System.IAsyncResult result) {
            return base.Channel.EndGetAppVersions(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.UpdateAppVersionResponse MelreFen.ClientService.ClientServiceSoap.UpdateAppVersion(MelreFen.ClientService.UpdateAppVersionRequest request) {
            return base.Channel.UpdateAppVersion(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginUpdateAppVersion(MelreFen.ClientService.UpdateAppVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAppVersion(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateAppVersion(string u, string t, string v, System.AsyncCallback callback, object asyncState) {
            MelreFen.ClientService.UpdateAppVersionRequest inValue = new MelreFen.ClientService.UpdateAppVersionRequest();
            inValue.Body = new MelreFen.ClientService.UpdateAppVersionRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            inValue.Body.v = v;
            return ((MelreFen.ClientService.ClientServiceSoap)(this)).BeginUpdateAppVersion(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.UpdateAppVersionResponse MelreFen.ClientService.ClientServiceSoap.EndUpdateAppVersion(System.IAsyncResult result) {
            return base.Channel.EndUpdateAppVersion(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MelreFen.ClientService.WebServiceResult EndUpdateAppVersion(System.IAsyncResult result) {
            MelreFen.ClientService.UpdateAppVersionResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).EndUpdateAppVersion(result);
            return retVal.Body.wsr;
        }
        
        private System.IAsyncResult OnBeginUpdateAppVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string u = ((string)(inValues[0]));
            string t = ((string)(inValues[1]));
            string v = ((string)(inValues[2]));
            return this.BeginUpdateAppVersion(u, t, v, callback, asyncState);
        }
        
        private object[] OnEndUpdateAppVersion(System.IAsyncResult result) {
            MelreFen.ClientService.WebServiceResult retVal = this.EndUpdateAppVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAppVersionCompleted(object state) {
            if ((this.UpdateAppVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAppVersionCompleted(this, new MelreFen.ClientService.UpdateAppVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAppVersionAsync(string u, string t, string v) {
            if ((this.onBeginUpdateAppVersionDelegate == null)) {
                this.onBeginUpdateAppVersionDelegate = new BeginOperationDelegate(this.OnBeginUpdateAppVersion);
            }
            if ((this.onEndUpdateAppVersionDelegate == null)) {
                this.onEndUpdateAppVersionDelegate = new EndOperationDelegate(this.OnEndUpdateAppVersion);
            }
            if ((this.onUpdateAppVersionCompletedDelegate == null)) {
                this.onUpdateAppVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAppVersionCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAppVersionDelegate, new object[] {
                        u,
                        t,
                        v}
                    , this.onEndUpdateAppVersionDelegate, this.onUpdateAppVersionCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrimentConnectAttemptsResponse MelreFen.ClientService.ClientServiceSoap.IncrimentConnectAttempts(MelreFen.ClientService.IncrimentConnectAttemptsRequest request) {
            return base.Channel.IncrimentConnectAttempts(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginIncrimentConnectAttempts(MelreFen.ClientService.IncrimentConnectAttemptsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncrimentConnectAttempts(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrimentConnectAttemptsResponse MelreFen.ClientService.ClientServiceSoap.EndIncrimentConnectAttempts(System.IAsyncResult result) {
            return base.Channel.EndIncrimentConnectAttempts(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrimentConnectAttemptsExResponse MelreFen.ClientService.ClientServiceSoap.IncrimentConnectAttemptsEx(MelreFen.ClientService.IncrimentConnectAttemptsExRequest request) {
            return base.Channel.IncrimentConnectAttemptsEx(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginIncrimentConnectAttemptsEx(MelreFen.ClientService.IncrimentConnectAttemptsExRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncrimentConnectAttemptsEx(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIncrimentConnectAttemptsEx(string u, string t, string m, System.AsyncCallback callback, object asyncState) {
            MelreFen.ClientService.IncrimentConnectAttemptsExRequest inValue = new MelreFen.ClientService.IncrimentConnectAttemptsExRequest();
            inValue.Body = new MelreFen.ClientService.IncrimentConnectAttemptsExRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            inValue.Body.m = m;
            return ((MelreFen.ClientService.ClientServiceSoap)(this)).BeginIncrimentConnectAttemptsEx(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrimentConnectAttemptsExResponse MelreFen.ClientService.ClientServiceSoap.EndIncrimentConnectAttemptsEx(System.IAsyncResult result) {
            return base.Channel.EndIncrimentConnectAttemptsEx(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MelreFen.ClientService.WebServiceResult EndIncrimentConnectAttemptsEx(System.IAsyncResult result) {
            MelreFen.ClientService.IncrimentConnectAttemptsExResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).EndIncrimentConnectAttemptsEx(result);
            return retVal.Body.wsr;
        }
        
        private System.IAsyncResult OnBeginIncrimentConnectAttemptsEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string u = ((string)(inValues[0]));
            string t = ((string)(inValues[1]));
            string m = ((string)(inValues[2]));
            return this.BeginIncrimentConnectAttemptsEx(u, t, m, callback, asyncState);
        }
        
        private object[] OnEndIncrimentConnectAttemptsEx(System.IAsyncResult result) {
            MelreFen.ClientService.WebServiceResult retVal = this.EndIncrimentConnectAttemptsEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIncrimentConnectAttemptsExCompleted(object state) {
            if ((this.IncrimentConnectAttemptsExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IncrimentConnectAttemptsExCompleted(this, new MelreFen.ClientService.IncrimentConnectAttemptsExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IncrimentConnectAttemptsExAsync(string u, string t, string m) {
            if ((this.onBeginIncrimentConnectAttemptsExDelegate == null)) {
                this.onBeginIncrimentConnectAttemptsExDelegate = new BeginOperationDelegate(this.OnBeginIncrimentConnectAttemptsEx);
            }
            if ((this.onEndIncrimentConnectAttemptsExDelegate == null)) {
                this.onEndIncrimentConnectAttemptsExDelegate = new EndOperationDelegate(this.OnEndIncrimentConnectAttemptsEx);
            }
            if ((this.onIncrimentConnectAttemptsExCompletedDelegate == null)) {
                this.onIncrimentConnectAttemptsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIncrimentConnectAttemptsExCompleted);
            }
            base.InvokeAsync(this.onBeginIncrimentConnectAttemptsExDelegate, new object[] {
                        u,
                        t,
                        m}
                    , this.onEndIncrimentConnectAttemptsExDelegate, this.onIncrimentConnectAttemptsExCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.PQualityMetricsResponse MelreFen.ClientService.ClientServiceSoap.PQualityMetrics(MelreFen.ClientService.PQualityMetricsRequest request) {
            return base.Channel.PQualityMetrics(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginPQualityMetrics(MelreFen.ClientService.PQualityMetricsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPQualityMetrics(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.PQualityMetricsResponse MelreFen.ClientService.ClientServiceSoap.EndPQualityMetrics(System.IAsyncResult result) {
            return base.Channel.EndPQualityMetrics(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrementConnectAttemptsClientResponse MelreFen.ClientService.ClientServiceSoap.IncrementConnectAttemptsClient(MelreFen.ClientService.IncrementConnectAttemptsClientRequest request) {
            return base.Channel.IncrementConnectAttemptsClient(request);
        }
        
        public MelreFen.ClientService.WebServiceResult IncrementConnectAttemptsClient(string u, string t) {
            MelreFen.ClientService.IncrementConnectAttemptsClientRequest inValue = new MelreFen.ClientService.IncrementConnectAttemptsClientRequest();
            inValue.Body = new MelreFen.ClientService.IncrementConnectAttemptsClientRequestBody();
            inValue.Body.u = u;
            inValue.Body.t = t;
            MelreFen.ClientService.IncrementConnectAttemptsClientResponse retVal = ((MelreFen.ClientService.ClientServiceSoap)(this)).IncrementConnectAttemptsClient(inValue);
            return retVal.Body.wsr;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginIncrementConnectAttemptsClient(MelreFen.ClientService.IncrementConnectAttemptsClientRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncrementConnectAttemptsClient(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrementConnectAttemptsClientResponse MelreFen.ClientService.ClientServiceSoap.EndIncrementConnectAttemptsClient(System.IAsyncResult result) {
            return base.Channel.EndIncrementConnectAttemptsClient(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrimentConnectAttemptsPhoneResponse MelreFen.ClientService.ClientServiceSoap.IncrimentConnectAttemptsPhone(MelreFen.ClientService.IncrimentConnectAttemptsPhoneRequest request) {
            return base.Channel.IncrimentConnectAttemptsPhone(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginIncrimentConnectAttemptsPhone(MelreFen.ClientService.IncrimentConnectAttemptsPhoneRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncrimentConnectAttemptsPhone(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.IncrimentConnectAttemptsPhoneResponse MelreFen.ClientService.ClientServiceSoap.EndIncrimentConnectAttemptsPhone(System.IAsyncResult result) {
            return base.Channel.EndIncrimentConnectAttemptsPhone(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.PingResponse MelreFen.ClientService.ClientServiceSoap.Ping(MelreFen.ClientService.PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginPing(MelreFen.ClientService.PingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.PingResponse MelreFen.ClientService.ClientServiceSoap.EndPing(System.IAsyncResult result) {
            return base.Channel.EndPing(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.Ping4Response MelreFen.ClientService.ClientServiceSoap.Ping4(MelreFen.ClientService.Ping4Request request) {
            return base.Channel.Ping4(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginPing4(MelreFen.ClientService.Ping4Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing4(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.Ping4Response MelreFen.ClientService.ClientServiceSoap.EndPing4(System.IAsyncResult result) {
            return base.Channel.EndPing4(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.ForgotFreeUserResponse MelreFen.ClientService.ClientServiceSoap.ForgotFreeUser(MelreFen.ClientService.ForgotFreeUserRequest request) {
            return base.Channel.ForgotFreeUser(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MelreFen.ClientService.ClientServiceSoap.BeginForgotFreeUser(MelreFen.ClientService.ForgotFreeUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotFreeUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelreFen.ClientService.ForgotFreeUserResponse MelreFen.ClientService.ClientServiceSoap.EndForgotFreeUser(System.IAsyncResult result) {
            return base.Channel.EndForgotFreeUser(result);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSubscriberUsageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSubscriberUsageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MelreFen.ClientService.WebServiceResult wsr {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MelreFen.ClientService.WebServiceResult)(this.results[0]));
            }
        }
        
        public MelreFen.ClientService.Account Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MelreFen.ClientService.Account)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateAppVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UpdateAppVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MelreFen.ClientService.WebServiceResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MelreFen.ClientService.WebServiceResult)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IncrimentConnectAttemptsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IncrimentConnectAttemptsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MelreFen.ClientService.WebServiceResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MelreFen.ClientService.WebServiceResult)(this.results[0]));
            }
        }
    }
}
