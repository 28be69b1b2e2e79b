# Stand-in for the online tax-return service: a small REST server serving the sets of a --data folder (login with token, list, one set, status and ready posts).
import argparse
import base64
import json
import os
import secrets
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def blank_pdf():
    """One blank A4 page: the scan when a set gives none."""
    objs = [b"<< /Type /Catalog /Pages 2 0 R >>", b"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] >>"]
    out, offsets = b"%PDF-1.4\n", []
    for i, o in enumerate(objs, 1):
        offsets.append(len(out))
        out += b"%d 0 obj\n" % i + o + b"\nendobj\n"
    xref = len(out)
    out += b"xref\n0 %d\n0000000000 65535 f \n" % (len(objs) + 1)
    out += b"".join(b"%010d 00000 n \n" % o for o in offsets)
    return out + b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objs) + 1, xref)


class Service:
    def __init__(self, data):
        self.data = data
        with open(os.path.join(data, "konto.json"), encoding="utf-8") as f:
            self.account = json.load(f)
        self.sets = {}
        for name in sorted(os.listdir(data)):
            if name.startswith("zestaw") and name.endswith(".json"):
                with open(os.path.join(data, name), encoding="utf-8") as f:
                    s = json.load(f)
                self.sets[s["Zestaw"]["ID"]] = s
        self.tokens = set()
        self.posted = []

    def read(self, name):
        with open(os.path.join(self.data, name), "rb") as f:
            return f.read()

    def pack(self, s):
        files = []
        for uf in s.get("UserFiles", []):
            pdf = self.read(uf["Pdf"]) if uf.get("Pdf") else blank_pdf()
            files.append({"FileBase64": base64.b64encode(pdf).decode(), "Podatnik": uf.get("Podatnik", True),
                          "Xml": self.read(uf["Xml"]).decode("utf-8") if uf.get("Xml") else None})
        return {"UserFiles": files, "Donations": s.get("Donations", []), "Childs": s.get("Childs", []),
                "DonationsOther": s.get("DonationsOther", [])}


class Handler(BaseHTTPRequestHandler):
    service = None

    def send(self, code, body):
        raw = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def error(self, code, desc):
        self.send(code, {"Data": None, "Errors": [{"Desc": desc}]})

    def authorized(self):
        auth = self.headers.get("Authorization", "").split(" ")
        if len(auth) == 2 and auth[1] in self.service.tokens:
            return True
        self.error(401, "Brak autoryzacji")
        return False

    def body(self):
        n = int(self.headers.get("Content-Length") or 0)
        try:
            return json.loads(self.rfile.read(n).decode("utf-8") or "{}")
        except ValueError:
            return None

    def do_GET(self):
        path = self.path.strip("/")
        if path == "ApiBiuro/posted":
            return self.send(200, {"Data": self.service.posted, "Errors": []})
        if not self.authorized():
            return
        if path == "ApiBiuro/zestaw/all":
            return self.send(200, {"Data": {"items": [s["Zestaw"] for s in self.service.sets.values()]}, "Errors": []})
        if path.startswith("ApiBiuro/zestaw/"):
            s = self.service.sets.get(int(path.rsplit("/", 1)[1])) if path.rsplit("/", 1)[1].isdigit() else None
            if s is None:
                return self.error(404, "Nie ma zestawu")
            return self.send(200, {"Data": self.service.pack(s), "Errors": []})
        self.error(404, "Nieznany adres")

    def do_POST(self):
        path = self.path.strip("/")
        body = self.body()
        if body is None:
            return self.error(400, "Nieprawidłowy JSON")
        if path == "ApiBiuro/login":
            a = self.service.account
            if not body.get("userName") or not body.get("password"):
                return self.error(400, "Podaj login i hasło")
            if [body.get("userName"), body.get("password"), body.get("apiKey")] != [a["userName"], a["password"], a["apiKey"]]:
                return self.send(401, {})
            token = secrets.token_hex(16)
            self.service.tokens.add(token)
            return self.send(200, {"token_type": "Bearer", "access_token": token})
        if not self.authorized():
            return
        if path in ("ApiBiuro/zestaw/status", "ApiBiuro/zestaw/ready"):
            s = self.service.sets.get(body.get("zestawId"))
            if s is None:
                return self.error(400, "Nie ma zestawu %s" % body.get("zestawId"))
            if path.endswith("status"):
                s["Zestaw"]["Status"] = body.get("status")
            self.service.posted.append(dict(body, path=path))
            return self.send(200, {"Data": True, "Errors": []})
        self.error(404, "Nieznany adres")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8733)
    p.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "sample"))
    args = p.parse_args()
    Handler.service = Service(args.data)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("Online: http://127.0.0.1:%d/ (%d zestawów)" % (server.server_port, len(Handler.service.sets)), flush=True)
    server.serve_forever()
