#!/usr/bin/env python3
"""Stand-in for TachoClient's back end, which can't be had here: the Traccar GPS server's REST
API (session, devices, drivers), the tacho HTTP API (company and group names, download requests,
files ready), the hosting of finished files, the public-address lookup, and the tacho relay
server that drives a remote download through the client's company card.

Python standard library only, bound to 127.0.0.1 on the ports of src/App.config. Its state lives
in memory, loaded from backend.json at start; every answer is computed from that state and the
request. Run: python3 stubs/backend.py
"""
import datetime, io, json, os, secrets, socketserver, threading, time, zipfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
CONFIG = {e.get("key"): e.get("value") for e in ET.parse(os.path.join(HERE, "..", "src", "App.config")).iter("add")}
HTTP_PORT = urlparse(CONFIG["TraccarUrl"]).port
RELAY_PORT = int(CONFIG["ServerPort"])
BASE = f"http://127.0.0.1:{HTTP_PORT}"

with open(os.path.join(HERE, "backend.json"), encoding="utf-8") as f:
    state = json.load(f)
lock = threading.Lock()
sessions = {}  # cookie token -> user
FILE_FLAGS = ["fileOverview", "fileActivities", "fileEventsandFaults", "fileDetailedSpeed", "fileTechnicalData"]
LISTED = ["id", "status", "detailsstatus", "requestdate", "startdate", "enddate"] + FILE_FLAGS + ["conclusiondate", "tries"]


def now():
    return datetime.datetime.utcnow().replace(microsecond=0).isoformat()


def find(table, **where):
    return next((r for r in state[table] if all(r.get(k) == v for k, v in where.items())), None)


def company_name(companyid):
    company = find("companies", id=companyid)
    return company and company["name"]


def group_name(groupid):
    group = find("groups", id=groupid)
    return group and group["name"]


def downloads_list(type_, entityid):
    return [{k: d[k] for k in LISTED} for d in state["downloads"] if d["type"] == type_ and d["entityid"] == entityid]


def delete(downloadid):
    d = find("downloads", id=downloadid)
    if d:
        state["downloads"].remove(d)
    return d and "OK"


def pending_count(companyid):
    return str(sum(1 for d in state["downloads"] if d["companyid"] == companyid and d["status"] in (0, 1)))


def request_download(q):
    """Adds a pending request; a missing or malformed value answers None (400)."""
    flag = {"true": 1, "false": 0}
    type_ = q["type"]
    if type_ not in ("V", "D"):
        return None
    start = datetime.date.fromisoformat(q["startdate"])
    end = datetime.date.fromisoformat(q["enddate"])
    d = {"id": max([x["id"] for x in state["downloads"]] + [0]) + 1, "type": type_,
         "entityid": int(q["entityid"]), "companyid": int(q["companyid"]), "status": 0, "detailsstatus": 0,
         "requestdate": now(), "startdate": start.isoformat() + "T00:00:00", "enddate": end.isoformat() + "T00:00:00",
         "conclusiondate": None, "tries": 0}
    for name in FILE_FLAGS:
        d[name] = flag[q[name].lower()]
    flag[q["fileCardDownload"].lower()]  # checked, not kept: a driver request is always a card download
    state["downloads"].append(d)
    return "OK"


def files_ready(companyid):
    return json.dumps([f"{BASE}/files/{f['name']}" for f in state["files"] if f["companyid"] == companyid and not f["received"]])


def set_received(s3id):
    f = find("files", name=s3id.rsplit("/files/", 1)[-1])
    if f:
        f["received"] = True
    return f and "OK"


TACHO = {  # path -> (handler, its query parameters as (name, type))
    "getcompanyname": (company_name, [("companyid", int)]),
    "getgroupname": (group_name, [("groupid", int)]),
    "getdownloadslist": (lambda t, e: json.dumps(downloads_list(t, e)), [("type", str), ("entityid", int)]),
    "delete": (delete, [("downloadid", int)]),
    "getpendingdownloadscount": (pending_count, [("companyid", int)]),
    "getfilesreadyfordownload": (files_ready, [("companyid", int)]),
    "setdownloadreceived": (set_received, [("s3id", str)]),
}


class Http(BaseHTTPRequestHandler):
    def answer(self, status, body, ctype="text/plain", headers=()):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        for h in headers:
            self.send_header(*h)
        self.end_headers()
        self.wfile.write(data)

    def user(self):
        for part in self.headers.get("Cookie", "").split(";"):
            name, _, value = part.strip().partition("=")
            if name == "JSESSIONID" and value in sessions:
                return sessions[value]
        return None

    def do_POST(self):
        url = urlparse(self.path)
        if url.path != "/api/session":
            return self.answer(404, "Not found")
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()).items()}
        with lock:
            user = find("users", email=form.get("email"), password=form.get("password"))
        if not user:
            return self.answer(401, "Wrong email or password")
        token = secrets.token_hex(16)
        sessions[token] = user
        body = {k: user[k] for k in ("id", "name", "email", "attributes")}
        self.answer(200, json.dumps(body), "application/json", [("Set-Cookie", f"JSESSIONID={token}; Path=/")])

    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        parts = url.path.strip("/").split("/")
        with lock:
            if url.path in ("/api/devices", "/api/drivers"):
                user = self.user()
                if not user:
                    return self.answer(401, "Unauthorized")
                rows = [{k: r.get(k, -1 if k == "groupId" else {}) for k in ("id", "name", "uniqueId", "groupId", "attributes")}
                        for r in state[parts[1]] if r["companyId"] == user["attributes"].get("companyId")]
                return self.answer(200, json.dumps(rows), "application/json")
            if parts[:2] == ["alblambda", "tacho"] and len(parts) == 3:
                if parts[2] == "requestdownload":
                    try:
                        result = request_download(query)
                    except (KeyError, ValueError):
                        result = None
                    return self.answer(200, result) if result else self.answer(400, "Bad request")
                if parts[2] in TACHO:
                    handler, params = TACHO[parts[2]]
                    try:
                        args = [kind(query[name]) for name, kind in params]
                    except (KeyError, ValueError):
                        return self.answer(400, "Bad request")
                    result = handler(*args)
                    return self.answer(200, result) if result is not None else self.answer(404, "Not found")
            if parts[0] == "files" and len(parts) == 2:
                f = find("files", name=parts[1])
                return self.answer(200, f["content"], "application/zip") if f else self.answer(404, "Not found")
            if url.path == "/ip":
                return self.answer(200, self.client_address[0])
        self.answer(404, "Not found")

    protocol_version = "HTTP/1.1"  # keeps connections open, as the client expects

    def log_message(self, *args):
        pass


class Relay(socketserver.BaseRequestHandler):
    """One remote download a connection, in the order that TachoDownloadClient.trydownload reads it."""

    def apdu(self, command):
        self.request.sendall(bytes([2]) + command)
        return self.request.recv(4096)

    def handle(self):
        sock = self.request
        sock.settimeout(60)
        companyid = int.from_bytes(sock.recv(4), "little", signed=True)
        with lock:
            d = next((x for x in state["downloads"] if x["companyid"] == companyid and x["status"] == 0), None)
        sock.sendall(b"\x01" if d else b"\x00")
        if not d:
            return
        try:
            time.sleep(0.5)  # the unit is being called; the client reads the contact byte apart
            sock.sendall(b"\x01")
            if sock.recv(1) != b"\x01":
                raise ConnectionError("no ATR")
            atr = sock.recv(64)
            with lock:
                d.update(status=1, detailsstatus=3, tries=d["tries"] + 1)
            answers = {"atr.bin": atr,
                       "select.bin": self.apdu(bytes.fromhex("00A4020C020501")),
                       "authenticate.bin": self.apdu(bytes.fromhex("0088000008") + secrets.token_bytes(8))}
            with lock:
                d["detailsstatus"] = 4
            for offset in (0, 0x80):
                answers[f"read_{offset:04X}.bin"] = self.apdu(bytes([0, 0xB0, offset >> 8, offset & 0xFF, 0x80]))
            self.finish_download(d, answers)
        except (OSError, ConnectionError):
            with lock:
                d["detailsstatus"] = 6

    def finish_download(self, d, answers):
        with lock:
            if d["type"] == "V":
                who = find("devices", id=d["entityid"])["attributes"].get("license_plate", "")
            else:
                who = find("drivers", id=d["entityid"])["name"]
        name = "".join(c if c.isalnum() or c == "-" else "_" for c in who)
        name += f"_{d['startdate'][:10].replace('-', '')}_{d['enddate'][:10].replace('-', '')}.zip"
        buffer = io.BytesIO()
        with zipfile.ZipFile(buffer, "w") as z:
            for entry, data in answers.items():
                z.writestr(entry, data)
        f = {"name": name, "companyid": d["companyid"], "received": False, "content": buffer.getvalue()}
        with lock:
            state["files"] = [x for x in state["files"] if x["name"] != name] + [f]
        if d["type"] == "D":
            self.request.sendall(bytes([3]) + name.encode("ascii"))
            if self.request.recv(1) != b"\x01":
                raise ConnectionError("file name not acknowledged")
            self.request.sendall(f"{BASE}/files/{name}".encode("ascii"))
            f["received"] = True
        with lock:
            d.update(status=2, detailsstatus=5, conclusiondate=now())


class RelayServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    relay = RelayServer(("127.0.0.1", RELAY_PORT), Relay)
    threading.Thread(target=relay.serve_forever, daemon=True).start()
    http = ThreadingHTTPServer(("127.0.0.1", HTTP_PORT), Http)
    print(f"backend on 127.0.0.1:{HTTP_PORT}, relay on 127.0.0.1:{RELAY_PORT}", flush=True)
    http.serve_forever()
