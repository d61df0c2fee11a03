// Request/response message contracts of ClientServiceSoap (generated form of Service.cs) that Service.cs lacks.
namespace MelreFen.ClientService {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class WhatIsMyIPRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="WhatIsMyIP", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.WhatIsMyIPRequestBody Body;
    
    public WhatIsMyIPRequest() {
    }
    
    public WhatIsMyIPRequest(MelreFen.ClientService.WhatIsMyIPRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class WhatIsMyIPRequestBody {
    
    public WhatIsMyIPRequestBody() {
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class WhatIsMyIPResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="WhatIsMyIPResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.WhatIsMyIPResponseBody Body;
    
    public WhatIsMyIPResponse() {
    }
    
    public WhatIsMyIPResponse(MelreFen.ClientService.WhatIsMyIPResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class WhatIsMyIPResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string WhatIsMyIPResult;
    
    public WhatIsMyIPResponseBody() {
    }
    
    public WhatIsMyIPResponseBody(string WhatIsMyIPResult) {
      this.WhatIsMyIPResult = WhatIsMyIPResult;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetTiersRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTiers", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetTiersRequestBody Body;
    
    public GetTiersRequest() {
    }
    
    public GetTiersRequest(MelreFen.ClientService.GetTiersRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetTiersRequestBody {
    
    public GetTiersRequestBody() {
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetTiersResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTiersResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetTiersResponseBody Body;
    
    public GetTiersResponse() {
    }
    
    public GetTiersResponse(MelreFen.ClientService.GetTiersResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetTiersResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.Tier[] GetTiersResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public GetTiersResponseBody() {
    }
    
    public GetTiersResponseBody(MelreFen.ClientService.Tier[] GetTiersResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.GetTiersResult = GetTiersResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetDenNodesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDenNodes", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetDenNodesRequestBody Body;
    
    public GetDenNodesRequest() {
    }
    
    public GetDenNodesRequest(MelreFen.ClientService.GetDenNodesRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetDenNodesRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string webServiceAuthToken;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string ip;
    
    public GetDenNodesRequestBody() {
    }
    
    public GetDenNodesRequestBody(string webServiceAuthToken, string ip) {
      this.webServiceAuthToken = webServiceAuthToken;
      this.ip = ip;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetDenNodesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDenNodesResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetDenNodesResponseBody Body;
    
    public GetDenNodesResponse() {
    }
    
    public GetDenNodesResponse(MelreFen.ClientService.GetDenNodesResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetDenNodesResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.NodeDen[] GetDenNodesResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public GetDenNodesResponseBody() {
    }
    
    public GetDenNodesResponseBody(MelreFen.ClientService.NodeDen[] GetDenNodesResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.GetDenNodesResult = GetDenNodesResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetNodesUserHasAccessToExRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNodesUserHasAccessToEx", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetNodesUserHasAccessToExRequestBody Body;
    
    public GetNodesUserHasAccessToExRequest() {
    }
    
    public GetNodesUserHasAccessToExRequest(MelreFen.ClientService.GetNodesUserHasAccessToExRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetNodesUserHasAccessToExRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string webServiceAuthToken;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public bool calcDistance;
    
    public GetNodesUserHasAccessToExRequestBody() {
    }
    
    public GetNodesUserHasAccessToExRequestBody(string webServiceAuthToken, bool calcDistance) {
      this.webServiceAuthToken = webServiceAuthToken;
      this.calcDistance = calcDistance;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetNodesUserHasAccessToExResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNodesUserHasAccessToExResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetNodesUserHasAccessToExResponseBody Body;
    
    public GetNodesUserHasAccessToExResponse() {
    }
    
    public GetNodesUserHasAccessToExResponse(MelreFen.ClientService.GetNodesUserHasAccessToExResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetNodesUserHasAccessToExResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.Node[] GetNodesUserHasAccessToExResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public GetNodesUserHasAccessToExResponseBody() {
    }
    
    public GetNodesUserHasAccessToExResponseBody(MelreFen.ClientService.Node[] GetNodesUserHasAccessToExResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.GetNodesUserHasAccessToExResult = GetNodesUserHasAccessToExResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetUserMessagesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserMessages", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetUserMessagesRequestBody Body;
    
    public GetUserMessagesRequest() {
    }
    
    public GetUserMessagesRequest(MelreFen.ClientService.GetUserMessagesRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetUserMessagesRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    public GetUserMessagesRequestBody() {
    }
    
    public GetUserMessagesRequestBody(string u, string t) {
      this.u = u;
      this.t = t;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetUserMessagesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserMessagesResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetUserMessagesResponseBody Body;
    
    public GetUserMessagesResponse() {
    }
    
    public GetUserMessagesResponse(MelreFen.ClientService.GetUserMessagesResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetUserMessagesResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.UserMessage[] GetUserMessagesResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public GetUserMessagesResponseBody() {
    }
    
    public GetUserMessagesResponseBody(MelreFen.ClientService.UserMessage[] GetUserMessagesResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.GetUserMessagesResult = GetUserMessagesResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class MarkReadRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkRead", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.MarkReadRequestBody Body;
    
    public MarkReadRequest() {
    }
    
    public MarkReadRequest(MelreFen.ClientService.MarkReadRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class MarkReadRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public int id;
    
    public MarkReadRequestBody() {
    }
    
    public MarkReadRequestBody(string u, string t, int id) {
      this.u = u;
      this.t = t;
      this.id = id;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class MarkReadResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkReadResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.MarkReadResponseBody Body;
    
    public MarkReadResponse() {
    }
    
    public MarkReadResponse(MelreFen.ClientService.MarkReadResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class MarkReadResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public bool MarkReadResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public MarkReadResponseBody() {
    }
    
    public MarkReadResponseBody(bool MarkReadResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.MarkReadResult = MarkReadResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class MarkReadMultiRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkReadMulti", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.MarkReadMultiRequestBody Body;
    
    public MarkReadMultiRequest() {
    }
    
    public MarkReadMultiRequest(MelreFen.ClientService.MarkReadMultiRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class MarkReadMultiRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public int[] ids;
    
    public MarkReadMultiRequestBody() {
    }
    
    public MarkReadMultiRequestBody(string u, string t, int[] ids) {
      this.u = u;
      this.t = t;
      this.ids = ids;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class MarkReadMultiResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkReadMultiResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.MarkReadMultiResponseBody Body;
    
    public MarkReadMultiResponse() {
    }
    
    public MarkReadMultiResponse(MelreFen.ClientService.MarkReadMultiResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class MarkReadMultiResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public bool MarkReadMultiResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public MarkReadMultiResponseBody() {
    }
    
    public MarkReadMultiResponseBody(bool MarkReadMultiResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.MarkReadMultiResult = MarkReadMultiResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetTokensRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTokens", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetTokensRequestBody Body;
    
    public GetTokensRequest() {
    }
    
    public GetTokensRequest(MelreFen.ClientService.GetTokensRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetTokensRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string p;
    
    public GetTokensRequestBody() {
    }
    
    public GetTokensRequestBody(string u, string p) {
      this.u = u;
      this.p = p;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetTokensResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTokensResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetTokensResponseBody Body;
    
    public GetTokensResponse() {
    }
    
    public GetTokensResponse(MelreFen.ClientService.GetTokensResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetTokensResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.Tokens GetTokensResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public GetTokensResponseBody() {
    }
    
    public GetTokensResponseBody(MelreFen.ClientService.Tokens GetTokensResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.GetTokensResult = GetTokensResult;
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class ValidateRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Validate", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.ValidateRequestBody Body;
    
    public ValidateRequest() {
    }
    
    public ValidateRequest(MelreFen.ClientService.ValidateRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class ValidateRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    public ValidateRequestBody() {
    }
    
    public ValidateRequestBody(string u, string t) {
      this.u = u;
      this.t = t;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class ValidateResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.ValidateResponseBody Body;
    
    public ValidateResponse() {
    }
    
    public ValidateResponse(MelreFen.ClientService.ValidateResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class AnonymousLoginRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    public AnonymousLoginRequestBody() {
    }
    
    public AnonymousLoginRequestBody(string u) {
      this.u = u;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class AnonymousLoginResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="AnonymousLoginResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.AnonymousLoginResponseBody Body;
    
    public AnonymousLoginResponse() {
    }
    
    public AnonymousLoginResponse(MelreFen.ClientService.AnonymousLoginResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class TFBResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="TFBResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.TFBResponseBody Body;
    
    public TFBResponse() {
    }
    
    public TFBResponse(MelreFen.ClientService.TFBResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class TFB2Request {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="TFB2", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.TFB2RequestBody Body;
    
    public TFB2Request() {
    }
    
    public TFB2Request(MelreFen.ClientService.TFB2RequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class TFB2Response {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="TFB2Response", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.TFB2ResponseBody Body;
    
    public TFB2Response() {
    }
    
    public TFB2Response(MelreFen.ClientService.TFB2ResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetSubscriberUsageRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    public GetSubscriberUsageRequestBody() {
    }
    
    public GetSubscriberUsageRequestBody(string u, string t) {
      this.u = u;
      this.t = t;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetAppVersionsRequestBody {
    
    public GetAppVersionsRequestBody() {
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class GetAppVersionsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAppVersionsResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.GetAppVersionsResponseBody Body;
    
    public GetAppVersionsResponse() {
    }
    
    public GetAppVersionsResponse(MelreFen.ClientService.GetAppVersionsResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class GetAppVersionsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.AppVersions GetAppVersionsResult;
    
    public GetAppVersionsResponseBody() {
    }
    
    public GetAppVersionsResponseBody(MelreFen.ClientService.AppVersions GetAppVersionsResult) {
      this.GetAppVersionsResult = GetAppVersionsResult;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class UpdateAppVersionRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string v;
    
    public UpdateAppVersionRequestBody() {
    }
    
    public UpdateAppVersionRequestBody(string u, string t, string v) {
      this.u = u;
      this.t = t;
      this.v = v;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrimentConnectAttemptsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    public IncrimentConnectAttemptsRequestBody() {
    }
    
    public IncrimentConnectAttemptsRequestBody(string u, string t) {
      this.u = u;
      this.t = t;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrimentConnectAttemptsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public IncrimentConnectAttemptsResponseBody() {
    }
    
    public IncrimentConnectAttemptsResponseBody(MelreFen.ClientService.WebServiceResult wsr) {
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrimentConnectAttemptsExRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string m;
    
    public IncrimentConnectAttemptsExRequestBody() {
    }
    
    public IncrimentConnectAttemptsExRequestBody(string u, string t, string m) {
      this.u = u;
      this.t = t;
      this.m = m;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class PQualityMetricsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PQualityMetrics", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.PQualityMetricsRequestBody Body;
    
    public PQualityMetricsRequest() {
    }
    
    public PQualityMetricsRequest(MelreFen.ClientService.PQualityMetricsRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class PQualityMetricsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string m;
    
    public PQualityMetricsRequestBody() {
    }
    
    public PQualityMetricsRequestBody(string u, string t, string m) {
      this.u = u;
      this.t = t;
      this.m = m;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class PQualityMetricsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PQualityMetricsResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.PQualityMetricsResponseBody Body;
    
    public PQualityMetricsResponse() {
    }
    
    public PQualityMetricsResponse(MelreFen.ClientService.PQualityMetricsResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class PQualityMetricsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public PQualityMetricsResponseBody() {
    }
    
    public PQualityMetricsResponseBody(MelreFen.ClientService.WebServiceResult wsr) {
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrementConnectAttemptsClientRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrementConnectAttemptsClient", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrementConnectAttemptsClientRequestBody Body;
    
    public IncrementConnectAttemptsClientRequest() {
    }
    
    public IncrementConnectAttemptsClientRequest(MelreFen.ClientService.IncrementConnectAttemptsClientRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrementConnectAttemptsClientRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    public IncrementConnectAttemptsClientRequestBody() {
    }
    
    public IncrementConnectAttemptsClientRequestBody(string u, string t) {
      this.u = u;
      this.t = t;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrementConnectAttemptsClientResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrementConnectAttemptsClientResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrementConnectAttemptsClientResponseBody Body;
    
    public IncrementConnectAttemptsClientResponse() {
    }
    
    public IncrementConnectAttemptsClientResponse(MelreFen.ClientService.IncrementConnectAttemptsClientResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrementConnectAttemptsClientResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public IncrementConnectAttemptsClientResponseBody() {
    }
    
    public IncrementConnectAttemptsClientResponseBody(MelreFen.ClientService.WebServiceResult wsr) {
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrimentConnectAttemptsPhoneRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrimentConnectAttemptsPhone", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrimentConnectAttemptsPhoneRequestBody Body;
    
    public IncrimentConnectAttemptsPhoneRequest() {
    }
    
    public IncrimentConnectAttemptsPhoneRequest(MelreFen.ClientService.IncrimentConnectAttemptsPhoneRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrimentConnectAttemptsPhoneRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string u;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string t;
    
    public IncrimentConnectAttemptsPhoneRequestBody() {
    }
    
    public IncrimentConnectAttemptsPhoneRequestBody(string u, string t) {
      this.u = u;
      this.t = t;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class IncrimentConnectAttemptsPhoneResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IncrimentConnectAttemptsPhoneResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.IncrimentConnectAttemptsPhoneResponseBody Body;
    
    public IncrimentConnectAttemptsPhoneResponse() {
    }
    
    public IncrimentConnectAttemptsPhoneResponse(MelreFen.ClientService.IncrimentConnectAttemptsPhoneResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class IncrimentConnectAttemptsPhoneResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public IncrimentConnectAttemptsPhoneResponseBody() {
    }
    
    public IncrimentConnectAttemptsPhoneResponseBody(MelreFen.ClientService.WebServiceResult wsr) {
      this.wsr = wsr;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class PingRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Ping", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.PingRequestBody Body;
    
    public PingRequest() {
    }
    
    public PingRequest(MelreFen.ClientService.PingRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class PingRequestBody {
    
    public PingRequestBody() {
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class PingResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PingResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.PingResponseBody Body;
    
    public PingResponse() {
    }
    
    public PingResponse(MelreFen.ClientService.PingResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class PingResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string PingResult;
    
    public PingResponseBody() {
    }
    
    public PingResponseBody(string PingResult) {
      this.PingResult = PingResult;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class Ping4Request {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Ping4", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.Ping4RequestBody Body;
    
    public Ping4Request() {
    }
    
    public Ping4Request(MelreFen.ClientService.Ping4RequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class Ping4RequestBody {
    
    public Ping4RequestBody() {
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class Ping4Response {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Ping4Response", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.Ping4ResponseBody Body;
    
    public Ping4Response() {
    }
    
    public Ping4Response(MelreFen.ClientService.Ping4ResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class Ping4ResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string Ping4Result;
    
    public Ping4ResponseBody() {
    }
    
    public Ping4ResponseBody(string Ping4Result) {
      this.Ping4Result = Ping4Result;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class ForgotFreeUserRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ForgotFreeUser", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.ForgotFreeUserRequestBody Body;
    
    public ForgotFreeUserRequest() {
    }
    
    public ForgotFreeUserRequest(MelreFen.ClientService.ForgotFreeUserRequestBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class ForgotFreeUserRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string email;
    
    public ForgotFreeUserRequestBody() {
    }
    
    public ForgotFreeUserRequestBody(string email) {
      this.email = email;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
  public partial class ForgotFreeUserResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ForgotFreeUserResponse", Namespace="https://ws.melrefen.com/", Order=0)]
    public MelreFen.ClientService.ForgotFreeUserResponseBody Body;
    
    public ForgotFreeUserResponse() {
    }
    
    public ForgotFreeUserResponse(MelreFen.ClientService.ForgotFreeUserResponseBody Body) {
      this.Body = Body;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Namespace="https://ws.melrefen.com/")]
  public partial class ForgotFreeUserResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public bool ForgotFreeUserResult;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public MelreFen.ClientService.WebServiceResult wsr;
    
    public ForgotFreeUserResponseBody() {
    }
    
    public ForgotFreeUserResponseBody(bool ForgotFreeUserResult, MelreFen.ClientService.WebServiceResult wsr) {
      this.ForgotFreeUserResult = ForgotFreeUserResult;
      this.wsr = wsr;
    }
  }
}
