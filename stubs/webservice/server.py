#!/usr/bin/env python3
"""Stand-in for the MelreFen web service (the server the program's ClientServiceSoapClient and REST calls reach).

SOAP 1.1 at POST /ClientService.asmx (the ClientServiceSoap operations the program calls), REST under /api/
(info/ipgeo?d=p, info/ip/, stats), /Info.aspx?gli and /download/<file>. Direct and den route on two ports, 127.0.0.1 only.
Seed data in data.json beside this file; all state lives in memory for the life of the process.
Usage: python3 server.py [--port 8080] [--den-port 8081] [--data data.json]   (--port 0: free ports, printed on stdout)
"""
import argparse, ipaddress, json, math, os, secrets, threading, time, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape

SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
ACTION_NS = "https://ws.melrefen.example/"
COM = "https://ws.melrefen.com/"
EXAMPLE = "https://ws.melrefen.example/"
MIN_DATE = "0001-01-01T00:00:00"
# CreateUserReturnCode values the program switches on (MembershipCreateStatus numbering)
CREATE_SUCCESS, CREATE_INVALID_USERNAME, CREATE_INVALID_PASSWORD, CREATE_INVALID_EMAIL = 0, 1, 2, 5
CREATE_DUPLICATE_USERNAME, CREATE_DUPLICATE_EMAIL = 6, 7


def fields(spec):
    return [tuple(f.split(":")) if ":" in f else (f, "s") for f in spec.split()]


# Data contracts: namespace and members in DataContractSerializer order (no Order first, alphabetical; then by Order).
# Kinds: s string (omitted when None), i integer, b bool, f double, d decimal, t DateTime, e enum, [X array of X, X contract.
CONTRACTS = {
    "WebServiceResult": (COM, fields("wsrc:e debugStatusMessage")),
    "Tokens": (COM, fields("ws r")),
    "AppVersions": (COM, fields("latestAvailable floor")),
    "UserMessage": (COM, fields("id:i content severity title read:b")),
    "Tier": (COM, fields("tier:i max_usage_gb:i max_usage_bytes:i description currencySymbol currency monthlyPrice:d "
                         "yearlyPrice:d halfyearlyPrice:d is_public:b")),
    "NodeDen": (COM, fields("den_ip den_port:i node")),
    "Node": (COM, fields(
        "lat:f lng:f active:b id:i ip_address client_config_param dns_name region description status countryCode "
        "statustimestamp:t currentnumusers:i port:i currentbandwidthutilization:i proxy_ip_address proxy_port:i priority:i "
        "isp blinky_light node node_en node_ar node_fa node_id node_hi node_es node_de node_fr node_pt node_ru node_ps "
        "node_ur node_zh_cn node_zh_tw web_proxy_active:b web_proxy_full_url web_proxy_url_snippet kilometersToUserDisplay "
        "kilometersToUser:i pingMillisecondsToUserDisplay pingMillisecondsToUser:i")),
    "Account": (EXAMPLE, fields(
        "last_amount_paid:d username email first_name last_name remainingDataMBString remainingDataGBString "
        "percentRemainingString current_tier_currency_symbol pkid comment webserviceToken radiusToken PasswordQuestion "
        "PasswordAnswer tierName language_code password_reset_guid client_version discount_code registration_promo "
        "paypal_subscription id:i tier:i pending_tier:i tier_max_data_mb:i tier_max_data_gb:i default_primary_desire:i "
        "total_connections:i total_connection_cities:i total_connection_countries:i discount_percent:i "
        "subscription_months:i tier_max_data_bytes:i current_cycle_data_used_bytes:i remaining_data_kb:i "
        "current_cycle_data_rx_bytes:i current_cycle_data_tx_bytes:i current_cycle_data_rx_mb:i current_cycle_data_tx_mb:i "
        "anonymous:b test_account:b data_limit_reached:b isPrimary:b hasDefaultPaymentMethod:b canUpgrade:b "
        "show_persistent_banner:b data_limit_reached_date:t cycle_end_date:t first_connection:t last_connection:t "
        "password_reset_start_window:t verified_date:t client_version_last_reported:t discount_good_through:t "
        "prepaid_through:t subscription_through:t current_cycle_data_used_mb:d current_cycle_data_used_gb:d "
        "account_credit:d percent_remaining:d percent_utilized:d remaining_data_mb:d remaining_data_gb:d "
        "current_tier_cost_per_month:d")),
}


def fmt_decimal(v):
    s = "%.2f" % float(v)
    return s.rstrip("0").rstrip(".") if "." in s else s


def ser(name, kind, value, ns, parent_ns):
    """One element in DataContractSerializer form; '' when the member is left out."""
    open_tag = "<%s%s>" % (name, ' xmlns="%s"' % ns if ns != parent_ns else "")
    if kind in CONTRACTS or kind.startswith("["):
        if value is None:
            return ""
        if kind.startswith("["):
            item = kind[1:]
            inner = "".join(ser(item, item, v, CONTRACTS[item][0], ns) for v in value)
        else:
            cns, members = CONTRACTS[kind]
            inner = "".join(ser(m, k, value.get(m), cns, ns) for m, k in members)
        return "%s%s</%s>" % (open_tag, inner, name)
    if kind == "s":
        if value is None:
            return ""
        text = escape(str(value))
    elif kind == "b":
        text = "true" if value else "false"
    elif kind == "i":
        text = str(int(value or 0))
    elif kind == "f":
        text = repr(float(value or 0))
    elif kind == "d":
        text = fmt_decimal(value or 0)
    elif kind == "t":
        text = value or MIN_DATE
    else:  # enum
        text = value or "Uninitialized"
    return "%s%s</%s>" % (open_tag, text, name)


def now_iso(t=None):
    return time.strftime("%Y-%m-%dT%H:%M:%SZ", time.gmtime(t or time.time()))


class Service:
    def __init__(self, data):
        self.lock = threading.RLock()
        self.data = data
        self.accounts = {}  # lower-case username -> account dict
        self.ws_tokens = {}  # web service token -> lower-case username
        self.messages = [dict(m, read=False) for m in data.get("messages", [])]
        self.stats = []
        self.next_id = 1
        for a in data.get("accounts", []):
            self.add_account(dict(a))

    def add_account(self, a):
        a.setdefault("tier", 1)
        a.update(id=self.next_id, connect_attempts=0, client_connect_attempts=0)
        a.setdefault("verified_date", now_iso())
        self.next_id += 1
        self.accounts[a["username"].lower()] = a
        return a

    def tier(self, n):
        return next((t for t in self.data.get("tiers", []) if t["tier"] == n), {"tier": n, "max_usage_gb": 0})

    def issue_tokens(self, a):
        ws, r = uuid.uuid4().hex, secrets.token_hex(16)
        self.ws_tokens[ws] = a["username"].lower()
        return {"ws": ws, "r": r}

    def auth(self, token, username=None):
        """(account, None) for a good token, else (None, failure code)."""
        if not token:
            return None, "Failure_WebServiceTokenIsNull"
        user = self.ws_tokens.get(token)
        if user is None:
            return None, "Failure_InvalidWebServiceToken"
        if username is not None and username.lower() != user:
            return None, "Failure_TokenDoesNotMatchAccount"
        return self.accounts[user], None

    def location(self, ip):
        try:
            addr = ipaddress.ip_address(ip)
        except ValueError:
            return None
        return next((l for l in self.data.get("locations", []) if addr in ipaddress.ip_network(l["network"])), None)

    def geo_line(self, ip):
        l = self.location(ip) or {}
        return "|".join(str(x) for x in (ip, l.get("country_code", ""), l.get("country", ""), l.get("region", ""),
                                         l.get("country_code", ""), l.get("city", ""), l.get("lat", 0), l.get("lon", 0)))

    def account_view(self, a):
        t = self.tier(a["tier"])
        max_bytes = int(t.get("max_usage_gb", 0)) * 1024 ** 3
        rx, tx = int(a.get("rx_bytes", 0)), int(a.get("tx_bytes", 0))
        used = rx + tx
        remaining_mb = (max_bytes - used) / 1024 ** 2
        utilized = round(100.0 * used / max_bytes, 1) if max_bytes else 0
        remaining_pct = round(100 - utilized, 1)
        tiers = [x["tier"] for x in self.data.get("tiers", []) if x.get("is_public")]
        return {
            "username": a["username"], "email": a.get("email"), "first_name": a.get("first_name"),
            "last_name": a.get("last_name"), "tierName": t.get("description"), "language_code": a.get("language_code"),
            "client_version": a.get("client_version"), "current_tier_currency_symbol": t.get("currencySymbol"),
            "remainingDataMBString": "%d MB" % remaining_mb, "remainingDataGBString": "%.2f GB" % (remaining_mb / 1024),
            "percentRemainingString": "%s%%" % fmt_decimal(remaining_pct),
            "id": a["id"], "tier": a["tier"], "pending_tier": a["tier"], "tier_max_data_mb": max_bytes // 1024 ** 2,
            "tier_max_data_gb": max_bytes // 1024 ** 3, "default_primary_desire": a.get("default_primary_desire", 0),
            "total_connections": a["connect_attempts"] + a["client_connect_attempts"],
            "tier_max_data_bytes": max_bytes, "current_cycle_data_used_bytes": used,
            "remaining_data_kb": (max_bytes - used) // 1024, "current_cycle_data_rx_bytes": rx,
            "current_cycle_data_tx_bytes": tx, "current_cycle_data_rx_mb": rx // 1024 ** 2,
            "current_cycle_data_tx_mb": tx // 1024 ** 2, "anonymous": a.get("anonymous", False),
            "data_limit_reached": used >= max_bytes, "isPrimary": True, "canUpgrade": a["tier"] < max(tiers or [0]),
            "show_persistent_banner": a.get("show_persistent_banner", False), "cycle_end_date": a.get("cycle_end_date"),
            "verified_date": a.get("verified_date"), "client_version_last_reported": a.get("client_version_reported"),
            "last_connection": a.get("last_connection"),
            "current_cycle_data_used_mb": used / 1024 ** 2, "current_cycle_data_used_gb": used / 1024 ** 3,
            "percent_remaining": remaining_pct, "percent_utilized": utilized, "remaining_data_mb": remaining_mb,
            "remaining_data_gb": remaining_mb / 1024, "current_tier_cost_per_month": t.get("monthlyPrice", 0),
        }

    def nodes_for(self, a, caller_ip, with_distance):
        nodes = [n for n in self.data.get("nodes", []) if n.get("min_tier", 1) <= a["tier"]]
        loc = self.location(caller_ip) if with_distance else None
        out = []
        for n in nodes:
            v = dict(n, active=True, status=n.get("status", "up"), statustimestamp=now_iso())
            if loc:
                km = int(round(great_circle_km(loc["lat"], loc["lon"], n["lat"], n["lng"])))
                v.update(kilometersToUser=km, kilometersToUserDisplay="%d km" % km)
            out.append(v)
        if not out:
            return out, "Failure_UserHasAccessToZeroNodes"
        if with_distance and not loc:
            return out, "PartialSuccess_WasPrivateIp_NoDistCalcPerformed"
        return out, "Success"


def great_circle_km(lat1, lon1, lat2, lon2):
    p1, p2, dl = math.radians(lat1), math.radians(lat2), math.radians(lon2 - lon1)
    c = math.sin(p1) * math.sin(p2) + math.cos(p1) * math.cos(p2) * math.cos(dl)
    return 6371.0 * math.acos(max(-1.0, min(1.0, c)))


def wsr(code, msg=None):
    return {"wsrc": code, "debugStatusMessage": msg}


def as_bool(v):
    return (v or "").strip().lower() in ("true", "1")


def result(name, kind, value, code=None):
    """Response members: the XResult, then wsr when the operation has one."""
    return [(name, kind, value)] + ([("wsr", "WebServiceResult", wsr(code))] if code else [])


# Operations: name -> handler(service, request members by name, caller ip) -> response members in wire order.
def op_GetTokens(s, q, ip):
    a = s.accounts.get((q.get("u") or "").lower())
    if a is None or a.get("anonymous") or a.get("password") != q.get("p"):
        return result("GetTokensResult", "Tokens", {"ws": "", "r": ""}, "Failure_InvalidCredentials")
    return result("GetTokensResult", "Tokens", s.issue_tokens(a), "Success")


def op_AnonymousLogin(s, q, ip):
    hid = (q.get("u") or "").strip()  # "anonymous_" and the hardware id: the anonymous account's username
    a = s.accounts.get(hid.lower())
    if not hid or (a is not None and not a.get("anonymous")):
        return result("AnonymousLoginResult", "Tokens", {"ws": "", "r": ""}, "Failure_InvalidIdentity")
    if a is None:
        a = s.add_account({"username": hid, "anonymous": True, "tier": 1, "language_code": "en"})
    return result("AnonymousLoginResult", "Tokens", s.issue_tokens(a), "Success")


def op_TFB2(s, q, ip):
    user, pw, email = ((q.get(k) or "").strip() for k in "sam")
    code = CREATE_SUCCESS
    if not user or len(user) > 64 or " " in user:
        code = CREATE_INVALID_USERNAME
    elif len(pw) < 6:
        code = CREATE_INVALID_PASSWORD
    elif "@" not in email or "." not in email.split("@")[-1]:
        code = CREATE_INVALID_EMAIL
    elif user.lower() in s.accounts:
        code = CREATE_DUPLICATE_USERNAME
    elif any((a.get("email") or "").lower() == email.lower() for a in s.accounts.values()):
        code = CREATE_DUPLICATE_EMAIL
    if code != CREATE_SUCCESS:
        return result("TFB2Result", "i", code, "Failure_UnableToCreateAccount")
    plan = (q.get("p") or "").strip()
    plan = int(plan) if plan.isdigit() and int(plan) in [t["tier"] for t in s.data.get("tiers", [])] else 1
    s.add_account({"username": user, "password": pw, "email": email, "first_name": q.get("i"), "last_name": q.get("t"),
                   "language_code": q.get("c"), "tier": plan, "hardware_id": q.get("u")})
    return result("TFB2Result", "i", CREATE_SUCCESS, "Success")


def op_Validate(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    return result("ValidateResult", "b", a is not None, err or "Success")


def op_GetNodesUserHasAccessToEx(s, q, ip):
    a, err = s.auth(q.get("webServiceAuthToken"))
    if err:
        return result("GetNodesUserHasAccessToExResult", "[Node", [], err)
    nodes, code = s.nodes_for(a, ip, as_bool(q.get("calcDistance")))
    return result("GetNodesUserHasAccessToExResult", "[Node", nodes, code)


def op_GetDenNodes(s, q, ip):
    a, err = s.auth(q.get("webServiceAuthToken"))
    if err:
        return result("GetDenNodesResult", "[NodeDen", [], err)
    nodes, code = s.nodes_for(a, ip, False)
    dens = [{"den_ip": q.get("ip") or ip, "den_port": n["den_port"], "node": n["node"]} for n in nodes]
    return result("GetDenNodesResult", "[NodeDen", dens, code)


def op_GetSubscriberUsage(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    return result("GetSubscriberUsageResult", "Account", None if err else s.account_view(a), err or "Success")


def op_UpdateAccountSettings(s, q, ip):
    a, err = s.auth(q.get("webServiceAuthToken"))
    sent = q.get("a") if isinstance(q.get("a"), dict) else {}
    if not err and (sent.get("username") or "").lower() != a["username"].lower():
        err = "Failure_TokenDoesNotMatchAccount"
    if err:
        return result("UpdateAccountSettingsResult", "b", False, err)
    a["default_primary_desire"] = int(sent.get("default_primary_desire") or 0)
    a["show_persistent_banner"] = as_bool(sent.get("show_persistent_banner"))
    if sent.get("language_code"):
        a["language_code"] = sent["language_code"]
    return result("UpdateAccountSettingsResult", "b", True, "Success")


def op_GetUserMessages(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    mine = [] if err else [m for m in s.messages if m["username"].lower() == a["username"].lower() and not m["read"]]
    return result("GetUserMessagesResult", "[UserMessage", mine, err or "Success")


def op_MarkRead(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    m = None if err else next((m for m in s.messages if str(m["id"]) == (q.get("id") or "").strip()
                              and m["username"].lower() == a["username"].lower()), None)
    if m is not None:
        m["read"] = True
    return result("MarkReadResult", "b", m is not None, err or ("Success" if m else "Failure_InvalidRequest"))


def op_GetAppVersions(s, q, ip):
    return result("GetAppVersionsResult", "AppVersions", dict(s.data["app_versions"]))


def op_UpdateAppVersion(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    if not err:
        a.update(client_version=q.get("v"), client_version_reported=now_iso())
    return [("wsr", "WebServiceResult", wsr(err or "Success"))]


def op_IncrimentConnectAttemptsEx(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    if not err:
        a.update(connect_attempts=a["connect_attempts"] + 1, last_connection=now_iso(), last_meta=q.get("m"))
    return [("wsr", "WebServiceResult", wsr(err or "Success"))]


def op_IncrementConnectAttemptsClient(s, q, ip):
    a, err = s.auth(q.get("t"), q.get("u") or "")
    if not err:
        a.update(client_connect_attempts=a["client_connect_attempts"] + 1, last_connection=now_iso())
    return [("wsr", "WebServiceResult", wsr(err or "Success"))]


def op_WhatIsMyIP(s, q, ip):
    return result("WhatIsMyIPResult", "s", ip)


def op_GetTiers(s, q, ip):
    tiers = [dict(t, max_usage_bytes=int(t["max_usage_gb"]) * 1024 ** 3) for t in s.data.get("tiers", []) if t.get("is_public")]
    return result("GetTiersResult", "[Tier", tiers, "Success")


OPS = {k[3:]: v for k, v in globals().items() if k.startswith("op_")}


def parse_members(el):
    """Request body children by local name: text for simple values, a dict for nested contracts."""
    out = {}
    for c in el:
        name = c.tag.rsplit("}", 1)[-1]
        if c.get("{http://www.w3.org/2001/XMLSchema-instance}nil") == "true":
            out[name] = None
        else:
            out[name] = parse_members(c) if len(c) else (c.text or "")
    return out


def envelope(body):
    return ('<s:Envelope xmlns:s="%s"><s:Body xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" '
            'xmlns:xsd="http://www.w3.org/2001/XMLSchema">%s</s:Body></s:Envelope>' % (SOAP_NS, body)).encode("utf-8")


def fault(msg, code="s:Client"):
    return envelope('<s:Fault><faultcode>%s</faultcode><faultstring xml:lang="en-US">%s</faultstring></s:Fault>'
                    % (code, escape(msg)))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    service = None  # set in main

    def log_message(self, fmt, *a):
        if os.environ.get("MELREFEN_WS_LOG"):
            super().log_message(fmt, *a)

    def reply(self, status, body, ctype="text/plain; charset=utf-8"):
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def read_body(self):
        if "chunked" in self.headers.get("Transfer-Encoding", "").lower():
            data = b""
            while True:
                n = int(self.rfile.readline().split(b";")[0].strip() or b"0", 16)
                if n == 0:
                    while self.rfile.readline().strip():
                        pass
                    return data
                data += self.rfile.read(n)
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def do_GET(self):
        url = urlsplit(self.path)
        path, q, ip = url.path.rstrip("/").lower(), parse_qs(url.query, keep_blank_values=True), self.client_address[0]
        s = self.service
        if path == "/api/info/ipgeo":
            if q.get("d", [""])[0] != "p":
                return self.reply(400, b"unsupported format")
            return self.reply(200, s.geo_line(ip).encode())
        if path == "/api/info/ip":
            return self.reply(200, ip.encode())
        if path == "/info.aspx" and "gli" in q:
            token = (q.get("token") or q.get("t") or [None])[0] or self.headers.get("token")
            with s.lock:
                if token and s.auth(token)[1]:
                    return self.reply(403, b"invalid token")
            return self.reply(200, s.geo_line(ip).encode())
        if path == "/api/stats":
            with s.lock:
                return self.reply(200, json.dumps(s.stats).encode(), "application/json")
        if path.startswith("/download/"):
            name = url.path.rstrip("/").rsplit("/", 1)[-1]
            size = s.data.get("downloads", {}).get(name)
            if size is None:
                return self.reply(404, b"not found")
            head = ("MelreFen installer stand-in %s %s\n" % (name, s.data["app_versions"]["latestAvailable"])).encode()
            body = (head * (size // len(head) + 1))[:size]
            return self.reply(200, body, "application/octet-stream")
        self.reply(404, b"not found")

    do_HEAD = do_GET

    def do_POST(self):
        path, body = urlsplit(self.path).path.rstrip("/").lower(), self.read_body()
        if path == "/clientservice.asmx":
            status, out = self.soap(body)
            return self.reply(status, out, "text/xml; charset=utf-8")
        if path == "/api/stats":
            try:
                d = json.loads(body.decode("utf-8-sig"))
                if not isinstance(d, dict) or not isinstance(d.get("connectionAttempts", []), list):
                    raise ValueError("not a Diagnostics object")
            except ValueError as e:
                return self.reply(400, str(e).encode())
            with self.service.lock:
                self.service.stats.append({"received": now_iso(), "from": self.client_address[0],
                                           "token": self.headers.get("token"), "diagnostics": d})
            return self.reply(200, b"OK")
        self.reply(404, b"not found")

    def soap(self, body):
        action = self.headers.get("SOAPAction", "").strip().strip('"')
        try:
            env = ET.fromstring(body)
            soap_body = env.find("{%s}Body" % SOAP_NS)
            req = soap_body[0]
        except (ET.ParseError, TypeError, IndexError) as e:
            return 500, fault("Bad SOAP request: %s" % e)
        name = req.tag.rsplit("}", 1)[-1]
        handler = OPS.get(name)
        if handler is None or req.tag != "{%s}%s" % (COM, name) or (action and action != ACTION_NS + name):
            return 500, fault("Unknown operation %s (SOAPAction %s)" % (name, action))
        try:
            with self.service.lock:
                parts = handler(self.service, parse_members(req), self.client_address[0])
        except Exception as e:  # any failure answers a fault, as a service would
            return 500, fault("%s: %s" % (type(e).__name__, e), "s:Server")
        inner = "".join(ser(n, k, v, COM, COM) for n, k, v in parts)
        return 200, envelope('<%sResponse xmlns="%s">%s</%sResponse>' % (name, COM, inner, name))


def main():
    ap = argparse.ArgumentParser(description="MelreFen web service stand-in")
    ap.add_argument("--port", type=int, default=8080)
    ap.add_argument("--den-port", type=int, default=None, help="den route port (default 8081, or free with --port 0)")
    ap.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"))
    o = ap.parse_args()
    den_port = o.den_port if o.den_port is not None else (0 if o.port == 0 else 8081)
    with open(o.data, encoding="utf-8") as f:
        Handler.service = Service(json.load(f))
    servers = [ThreadingHTTPServer(("127.0.0.1", p), Handler) for p in (o.port, den_port)]
    for srv in servers:
        srv.daemon_threads = True
        threading.Thread(target=srv.serve_forever, daemon=True).start()
    print("listening 127.0.0.1 %d %d" % tuple(srv.server_address[1] for srv in servers), flush=True)
    try:
        threading.Event().wait()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
