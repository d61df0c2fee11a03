/*
 * Declares enumerations only, with no behavior: docking edges, notification codes, UI commands,
 * result codes, languages, notification mechanisms, pages, severities, error codes, VPN status and
 * lookup sources. Every value is explicit, so code that stores or compares these as integers
 * depends on the exact numbers, not on member order.
 */
namespace MelreFen.Enums
{
    public enum AppBarDockStyle
    {
        None = 0,
        ScreenLeft = 1,
        ScreenTop = 2,
        ScreenRight = 3,
        ScreenBottom = 4,
    }

    /// <summary>
    /// Backed by uint so the 0xFFFFFFFF marker fits. The markers 99999 and 0xFFFFFFFF sit far above
    /// the contiguous 0–19 range, so a check against 0–19 separates real messages from both
    /// markers.
    /// </summary>
    public enum CA_NOTIFY_MESSAGES : uint
    {
        CA_NOTIFY_MESSAGE_STATUS_PENDING = 0,
        CA_NOTIFY_MESSAGE_STATUS_DOWN = 1,
        CA_NOTIFY_MESSAGE_STATUS_UP_PENDING = 2,
        CA_NOTIFY_MESSAGE_STATUS_UP = 3,
        CA_NOTIFY_MESSAGE_STATUS_DOWN_PENDING = 4,
        CA_NOTIFY_MESSAGE_INFO_TUN_OPENED = 5,
        CA_NOTIFY_MESSAGE_INFO_TUN_CLOSED = 6,
        CA_NOTIFY_MESSAGE_INFO_IP_CHANGED = 7,
        CA_NOTIFY_MESSAGE_INFO_ROUTE_UP = 8,
        CA_NOTIFY_MESSAGE_INFO_OPENVPN_STARTED = 9,
        CA_NOTIFY_MESSAGE_INFO_OPENVPN_DIED = 10,
        CA_NOTIFY_MESSAGE_INFO_DISCONNECT_CALLED = 11,
        CA_NOTIFY_MESSAGE_INFO_DISCONNECT_COMPLETED = 12,
        CA_NOTIFY_MESSAGE_INFO_CONNECT_CALLED = 13,
        CA_NOTIFY_MESSAGE_INFO_CONNECT_COMPLETED = 14,
        CA_NOTIFY_MESSAGE_SERVICING_GRACEFUL_QUIT = 15,
        CA_NOTIFY_MESSAGE_INFO_PROXY_ENABLED = 16,
        CA_NOTIFY_MESSAGE_INFO_PROXY_DISABLED = 17,
        CA_NOTIFY_MESSAGE_INFO_OPENVPN_NOTFOUND = 18,
        CA_NOTIFY_MESSAGE_STATUS_PROTECTED = 19,
        CA_NOTIFY_MESSAGE_UNINITIALIZED = 99999,
        CA_NOTIFY_MESSAGE_INVALID = 0xFFFFFFFF,
    }

    /// <summary>
    /// Values fall in two groups, 0–3 and 100–104; an unnumbered member added after BringToFront
    /// would get 105.
    /// </summary>
    public enum Command
    {
        Disconnect = 0,
        ExitApplication = 1,
        Minimize = 2,
        Close = 3,
        NavigationRequest = 100,
        SwitchPage = 101,
        ClearLoginPasswordField = 102,
        DataUsageRemainingChanged = 103,
        BringToFront = 104,
    }

    /// <summary>
    /// Unlike WebServiceResultReturnCode, where Success is 1, here Success is 0 and Uninitialized
    /// is -1, so default(GenericResultReturnCode) is Success.
    /// </summary>
    public enum GenericResultReturnCode
    {
        Uninitialized = -1,
        Success = 0,
        Failure = 1,
        Failure_IP_Address_Not_Found = 2,
        Failure_Unable_To_Determine_Speed = 3,
    }

    public enum Language
    {
        en = 0,
        es = 1,
        fr = 2,
        de = 3,
        fa = 4,
        hi = 5,
        id = 6,
        ar = 7,
        pt = 8,
        ru = 9,
        ps = 10,
        ur = 11,
        zh_cn = 12,
        zh_tw = 13,
    }

    public enum NotifyMessageMechanism
    {
        Toast = 0,
        Growl = 1,
    }

    public enum Page
    {
        uninit = 0,
        none = 1,
        previous = 2,
        main = 100,
        login = 101,
        connect = 102,
        connected = 103,
        connecting = 104,
        settings = 105,
        updateApp = 106,
        updateAppRequired = 107,
        splash = 108,
        mainOld = 109,
        freshInstall = 110,
        createAccount = 111,
    }

    /// <summary>
    /// No member has the value 0, so default(Severity) is an unnamed value.
    /// </summary>
    public enum Severity
    {
        Info = 1,
        Warning = 2,
        Error = 3,
    }

    /// <summary>
    /// Backed by uint because the error codes, such as 0x87500001 (2270167041), exceed
    /// int.MaxValue.
    /// </summary>
    public enum VmsHresult : uint
    {
        SUCCESS = 0,
        E_CA_NOCREDS = 0x87500001,
        E_CA_INVALIDCREDS = 0x87500002,
        E_CA_BAD_REQUEST = 0x87500003,
        E_CA_TIMEOUT = 0x87500004,
        E_CA_NOT_AUTHORIZED = 0x87500005,
        UNINIT = 9999999,
    }

    public enum VpnStatus
    {
        NotSecure = 0,
        Secure = 1,
        Protecting = 2,
    }

    public enum WhereToCheckPublicIp
    {
        OurWebService = 0,
        OurWebSite = 1,
        WhatIsMyIpDotCom = 2,
        Utils = 3,
        All = 4,
    }
}
