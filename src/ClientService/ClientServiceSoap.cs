namespace MelreFen.ClientService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "https://ws.melrefen.example/", ConfigurationName = "ClientService.ClientServiceSoap")]
    public interface ClientServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/WhatIsMyIP", ReplyAction = "*")]
        WhatIsMyIPResponse WhatIsMyIP(WhatIsMyIPRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/WhatIsMyIP", ReplyAction = "*")]
        System.IAsyncResult BeginWhatIsMyIP(WhatIsMyIPRequest request, System.AsyncCallback callback, object asyncState);

        WhatIsMyIPResponse EndWhatIsMyIP(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetTiers", ReplyAction = "*")]
        GetTiersResponse GetTiers(GetTiersRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetTiers", ReplyAction = "*")]
        System.IAsyncResult BeginGetTiers(GetTiersRequest request, System.AsyncCallback callback, object asyncState);

        GetTiersResponse EndGetTiers(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetDenNodes", ReplyAction = "*")]
        GetDenNodesResponse GetDenNodes(GetDenNodesRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetDenNodes", ReplyAction = "*")]
        System.IAsyncResult BeginGetDenNodes(GetDenNodesRequest request, System.AsyncCallback callback, object asyncState);

        GetDenNodesResponse EndGetDenNodes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetNodesUserHasAccessToEx", ReplyAction = "*")]
        GetNodesUserHasAccessToExResponse GetNodesUserHasAccessToEx(GetNodesUserHasAccessToExRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetNodesUserHasAccessToEx", ReplyAction = "*")]
        System.IAsyncResult BeginGetNodesUserHasAccessToEx(GetNodesUserHasAccessToExRequest request, System.AsyncCallback callback, object asyncState);

        GetNodesUserHasAccessToExResponse EndGetNodesUserHasAccessToEx(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetUserMessages", ReplyAction = "*")]
        GetUserMessagesResponse GetUserMessages(GetUserMessagesRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetUserMessages", ReplyAction = "*")]
        System.IAsyncResult BeginGetUserMessages(GetUserMessagesRequest request, System.AsyncCallback callback, object asyncState);

        GetUserMessagesResponse EndGetUserMessages(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/MarkRead", ReplyAction = "*")]
        MarkReadResponse MarkRead(MarkReadRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/MarkRead", ReplyAction = "*")]
        System.IAsyncResult BeginMarkRead(MarkReadRequest request, System.AsyncCallback callback, object asyncState);

        MarkReadResponse EndMarkRead(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/MarkReadMulti", ReplyAction = "*")]
        MarkReadMultiResponse MarkReadMulti(MarkReadMultiRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/MarkReadMulti", ReplyAction = "*")]
        System.IAsyncResult BeginMarkReadMulti(MarkReadMultiRequest request, System.AsyncCallback callback, object asyncState);

        MarkReadMultiResponse EndMarkReadMulti(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetTokens", ReplyAction = "*")]
        GetTokensResponse GetTokens(GetTokensRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetTokens", ReplyAction = "*")]
        System.IAsyncResult BeginGetTokens(GetTokensRequest request, System.AsyncCallback callback, object asyncState);

        GetTokensResponse EndGetTokens(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/Validate", ReplyAction = "*")]
        ValidateResponse Validate(ValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/Validate", ReplyAction = "*")]
        System.IAsyncResult BeginValidate(ValidateRequest request, System.AsyncCallback callback, object asyncState);

        ValidateResponse EndValidate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/AnonymousLogin", ReplyAction = "*")]
        AnonymousLoginResponse AnonymousLogin(AnonymousLoginRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/AnonymousLogin", ReplyAction = "*")]
        System.IAsyncResult BeginAnonymousLogin(AnonymousLoginRequest request, System.AsyncCallback callback, object asyncState);

        AnonymousLoginResponse EndAnonymousLogin(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/TFB", ReplyAction = "*")]
        TFBResponse TFB(TFBRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/TFB", ReplyAction = "*")]
        System.IAsyncResult BeginTFB(TFBRequest request, System.AsyncCallback callback, object asyncState);

        TFBResponse EndTFB(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/TFB2", ReplyAction = "*")]
        TFB2Response TFB2(TFB2Request request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/TFB2", ReplyAction = "*")]
        System.IAsyncResult BeginTFB2(TFB2Request request, System.AsyncCallback callback, object asyncState);

        TFB2Response EndTFB2(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/UpdateAccountSettings", ReplyAction = "*")]
        UpdateAccountSettingsResponse UpdateAccountSettings(UpdateAccountSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/UpdateAccountSettings", ReplyAction = "*")]
        System.IAsyncResult BeginUpdateAccountSettings(UpdateAccountSettingsRequest request, System.AsyncCallback callback, object asyncState);

        UpdateAccountSettingsResponse EndUpdateAccountSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetSubscriberUsage", ReplyAction = "*")]
        GetSubscriberUsageResponse GetSubscriberUsage(GetSubscriberUsageRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetSubscriberUsage", ReplyAction = "*")]
        System.IAsyncResult BeginGetSubscriberUsage(GetSubscriberUsageRequest request, System.AsyncCallback callback, object asyncState);

        GetSubscriberUsageResponse EndGetSubscriberUsage(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/GetAppVersions", ReplyAction = "*")]
        GetAppVersionsResponse GetAppVersions(GetAppVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/GetAppVersions", ReplyAction = "*")]
        System.IAsyncResult BeginGetAppVersions(GetAppVersionsRequest request, System.AsyncCallback callback, object asyncState);

        GetAppVersionsResponse EndGetAppVersions(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/UpdateAppVersion", ReplyAction = "*")]
        UpdateAppVersionResponse UpdateAppVersion(UpdateAppVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/UpdateAppVersion", ReplyAction = "*")]
        System.IAsyncResult BeginUpdateAppVersion(UpdateAppVersionRequest request, System.AsyncCallback callback, object asyncState);

        UpdateAppVersionResponse EndUpdateAppVersion(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/IncrimentConnectAttempts", ReplyAction = "*")]
        IncrimentConnectAttemptsResponse IncrimentConnectAttempts(IncrimentConnectAttemptsRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/IncrimentConnectAttempts", ReplyAction = "*")]
        System.IAsyncResult BeginIncrimentConnectAttempts(IncrimentConnectAttemptsRequest request, System.AsyncCallback callback, object asyncState);

        IncrimentConnectAttemptsResponse EndIncrimentConnectAttempts(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/IncrimentConnectAttemptsEx", ReplyAction = "*")]
        IncrimentConnectAttemptsExResponse IncrimentConnectAttemptsEx(IncrimentConnectAttemptsExRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/IncrimentConnectAttemptsEx", ReplyAction = "*")]
        System.IAsyncResult BeginIncrimentConnectAttemptsEx(IncrimentConnectAttemptsExRequest request, System.AsyncCallback callback, object asyncState);

        IncrimentConnectAttemptsExResponse EndIncrimentConnectAttemptsEx(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/PQualityMetrics", ReplyAction = "*")]
        PQualityMetricsResponse PQualityMetrics(PQualityMetricsRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/PQualityMetrics", ReplyAction = "*")]
        System.IAsyncResult BeginPQualityMetrics(PQualityMetricsRequest request, System.AsyncCallback callback, object asyncState);

        PQualityMetricsResponse EndPQualityMetrics(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/IncrementConnectAttemptsClient", ReplyAction = "*")]
        IncrementConnectAttemptsClientResponse IncrementConnectAttemptsClient(IncrementConnectAttemptsClientRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/IncrementConnectAttemptsClient", ReplyAction = "*")]
        System.IAsyncResult BeginIncrementConnectAttemptsClient(IncrementConnectAttemptsClientRequest request, System.AsyncCallback callback, object asyncState);

        IncrementConnectAttemptsClientResponse EndIncrementConnectAttemptsClient(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/IncrimentConnectAttemptsPhone", ReplyAction = "*")]
        IncrimentConnectAttemptsPhoneResponse IncrimentConnectAttemptsPhone(IncrimentConnectAttemptsPhoneRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/IncrimentConnectAttemptsPhone", ReplyAction = "*")]
        System.IAsyncResult BeginIncrimentConnectAttemptsPhone(IncrimentConnectAttemptsPhoneRequest request, System.AsyncCallback callback, object asyncState);

        IncrimentConnectAttemptsPhoneResponse EndIncrimentConnectAttemptsPhone(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/Ping", ReplyAction = "*")]
        PingResponse Ping(PingRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/Ping", ReplyAction = "*")]
        System.IAsyncResult BeginPing(PingRequest request, System.AsyncCallback callback, object asyncState);

        PingResponse EndPing(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/Ping4", ReplyAction = "*")]
        Ping4Response Ping4(Ping4Request request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/Ping4", ReplyAction = "*")]
        System.IAsyncResult BeginPing4(Ping4Request request, System.AsyncCallback callback, object asyncState);

        Ping4Response EndPing4(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "https://ws.melrefen.example/ForgotFreeUser", ReplyAction = "*")]
        ForgotFreeUserResponse ForgotFreeUser(ForgotFreeUserRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://ws.melrefen.example/ForgotFreeUser", ReplyAction = "*")]
        System.IAsyncResult BeginForgotFreeUser(ForgotFreeUserRequest request, System.AsyncCallback callback, object asyncState);

        ForgotFreeUserResponse EndForgotFreeUser(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "WebServiceResultReturnCode", Namespace = "https://ws.melrefen.example/")]
    public enum WebServiceResultReturnCode : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uninitialized = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_InvalidCredentials = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_WebServiceTokenIsNull = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_InvalidWebServiceToken = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_RadiusCredentialsAreInvalid = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UserHasAccessToZeroNodes = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UserLockedOut = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UserAccountNotVerified = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_TokenDoesNotMatchAccount = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UnableToUpdateDatabase = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UnableToCreateAccount = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartialSuccess_WasPrivateIp_NoDistCalcPerformed = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_InvalidRequest = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_NotAValidUser = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_FriendAlreadyExists = 16,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_FriendAlreadyBlacklisted = 17,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_FriendNotAllowed = 18,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_InvitationNoLongerValid = 19,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_InvitationAlreadyAccepted = 20,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_AppOutOfDate = 21,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_IdentityAlreadyLinked = 22,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UnableToSendEmail = 23,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UnableToSendSms = 24,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_InvalidIdentity = 25,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_MessageTooLong = 26,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_NoEmailAddressAssociatedWithAccount = 27,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_EmailAlreadyAssociated = 28,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_EmailInvalid = 29,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_EmailInUse = 30,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_AccountAlreadyVerified = 31,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failure_UserNotInGroup = 32,
    }
}
