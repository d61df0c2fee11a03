namespace MelreFen.ClientService {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class ValidateResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public bool ValidateResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public ValidateResponseBody() {
    }
    
    public ValidateResponseBody(bool ValidateResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.ValidateResult = ValidateResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class AnonymousLoginRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="AnonymousLogin", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.AnonymousLoginRequestBody Body;
    
    public AnonymousLoginRequest() {
    }
    
    public AnonymousLoginRequest(MelreFen.ClientService.AnonymousLoginRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class AnonymousLoginResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.Tokens AnonymousLoginResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public AnonymousLoginResponseBody() {
    }
    
    public AnonymousLoginResponseBody(MelreFen.ClientService.Tokens AnonymousLoginResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.AnonymousLoginResult = AnonymousLoginResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class TFBRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="TFB", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.TFBRequestBody Body;
    
    public TFBRequest() {
    }
    
    public TFBRequest(MelreFen.ClientService.TFBRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class TFBRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string s;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string a;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string m;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string i;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string c;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string p;
    
    public TFBRequestBody() {
    }
    
    public TFBRequestBody(string s, string a, string m, string i, string t, string c, string p) {
      this.s = s;
      this.a = a;
      this.m = m;
      this.i = i;
      this.t = t;
      this.c = c;
      this.p = p;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class TFBResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public int TFBResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public TFBResponseBody() {
    }
    
    public TFBResponseBody(int TFBResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.TFBResult = TFBResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class TFB2RequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string s;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string a;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string m;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string i;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string c;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string p;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
    public string u;
    
    public TFB2RequestBody() {
    }
    
    public TFB2RequestBody(string s, string a, string m, string i, string t, string c, string p, string u) {
      this.s = s;
      this.a = a;
      this.m = m;
      this.i = i;
      this.t = t;
      this.c = c;
      this.p = p;
      this.u = u;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class TFB2ResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public int TFB2Result;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public TFB2ResponseBody() {
    }
    
    public TFB2ResponseBody(int TFB2Result, MelreFen.ClientService.WebServiceResult wsr) {
      this.TFB2Result = TFB2Result;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class UpdateAccountSettingsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAccountSettings", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.UpdateAccountSettingsRequestBody Body;
    
    public UpdateAccountSettingsRequest() {
    }
    
    public UpdateAccountSettingsRequest(MelreFen.ClientService.UpdateAccountSettingsRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class UpdateAccountSettingsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string webServiceAuthToken;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.Account a;
    
    public UpdateAccountSettingsRequestBody() {
    }
    
    public UpdateAccountSettingsRequestBody(string webServiceAuthToken, MelreFen.ClientService.Account a) {
      this.webServiceAuthToken = webServiceAuthToken;
      this.a = a;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class UpdateAccountSettingsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAccountSettingsResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.UpdateAccountSettingsResponseBody Body;
    
    public UpdateAccountSettingsResponse() {
    }
    
    public UpdateAccountSettingsResponse(MelreFen.ClientService.UpdateAccountSettingsResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class UpdateAccountSettingsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public bool UpdateAccountSettingsResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public UpdateAccountSettingsResponseBody() {
    }
    
    public UpdateAccountSettingsResponseBody(bool UpdateAccountSettingsResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.UpdateAccountSettingsResult = UpdateAccountSettingsResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetSubscriberUsageRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSubscriberUsage", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetSubscriberUsageRequestBody Body;
    
    public GetSubscriberUsageRequest() {
    }
    
    public GetSubscriberUsageRequest(MelreFen.ClientService.GetSubscriberUsageRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetSubscriberUsageResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSubscriberUsageResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetSubscriberUsageResponseBody Body;
    
    public GetSubscriberUsageResponse() {
    }
    
    public GetSubscriberUsageResponse(MelreFen.ClientService.GetSubscriberUsageResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetSubscriberUsageResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.Account GetSubscriberUsageResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public GetSubscriberUsageResponseBody() {
    }
    
    public GetSubscriberUsageResponseBody(MelreFen.ClientService.Account GetSubscriberUsageResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.GetSubscriberUsageResult = GetSubscriberUsageResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetAppVersionsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAppVersions", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetAppVersionsRequestBody Body;
    
    public GetAppVersionsRequest() {
    }
    
    public GetAppVersionsRequest(MelreFen.ClientService.GetAppVersionsRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class UpdateAppVersionRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAppVersion", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.UpdateAppVersionRequestBody Body;
    
    public UpdateAppVersionRequest() {
    }
    
    public UpdateAppVersionRequest(MelreFen.ClientService.UpdateAppVersionRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class UpdateAppVersionResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAppVersionResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.UpdateAppVersionResponseBody Body;
    
    public UpdateAppVersionResponse() {
    }
    
    public UpdateAppVersionResponse(MelreFen.ClientService.UpdateAppVersionResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class UpdateAppVersionResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public UpdateAppVersionResponseBody() {
    }
    
    public UpdateAppVersionResponseBody(MelreFen.ClientService.WebServiceResult wsr) {
      this.wsr = wsr;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrimentConnectAttemptsRequest {
        
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrimentConnectAttempts", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrimentConnectAttemptsRequestBody Body;
    
    public IncrimentConnectAttemptsRequest() {
    }
    
    public IncrimentConnectAttemptsRequest(MelreFen.ClientService.IncrimentConnectAttemptsRequestBody Body) {
      this.Body = Body;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrimentConnectAttemptsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrimentConnectAttemptsResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrimentConnectAttemptsResponseBody Body;
    
    public IncrimentConnectAttemptsResponse() {
    }
    
    public IncrimentConnectAttemptsResponse(MelreFen.ClientService.IncrimentConnectAttemptsResponseBody Body) {
      this.Body = Body;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrimentConnectAttemptsExRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrimentConnectAttemptsEx", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrimentConnectAttemptsExRequestBody Body;
    
    public IncrimentConnectAttemptsExRequest() {
    }
    
    public IncrimentConnectAttemptsExRequest(MelreFen.ClientService.IncrimentConnectAttemptsExRequestBody Body) {
      this.Body = Body;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrimentConnectAttemptsExResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrimentConnectAttemptsExResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrimentConnectAttemptsExResponseBody Body;
    
    public IncrimentConnectAttemptsExResponse() {
    }
    
    public IncrimentConnectAttemptsExResponse(MelreFen.ClientService.IncrimentConnectAttemptsExResponseBody Body) {
      this.Body = Body;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrimentConnectAttemptsExResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public IncrimentConnectAttemptsExResponseBody() {
    }
    
    public IncrimentConnectAttemptsExResponseBody(MelreFen.ClientService.WebServiceResult wsr) {
      this.wsr = wsr;
    }
  }
}
