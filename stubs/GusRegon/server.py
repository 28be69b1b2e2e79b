#!/usr/bin/env python3
# Stand-in for the GUS REGON look-up service (not the real one): answers from a JSON data file on 127.0.0.1.
"""Usage: python3 server.py [data.json] [port]   (defaults: podmioty.json beside this file, port 8095)

GET /podmiot?nip=<10 digits> or /podmiot?regon=<9 or 14 digits> answers
<podmiot><Dane><Nazwa/><Regon/><NIP/><Ulica/><NrDomu/><NrLokalu/><KodPocztowyKreska/><Poczta/></Dane><Pkd><Nazwa/></Pkd></podmiot>
or 404 when the number is not in the data file. Dashes in the numbers are ignored.
"""
import json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs
from xml.etree.ElementTree import Element, SubElement, tostring

DANE = ("Nazwa", "Regon", "NIP", "Ulica", "NrDomu", "NrLokalu", "KodPocztowyKreska", "Poczta")


def digits(s):
    return (s or "").replace("-", "").replace(" ", "")


class Handler(BaseHTTPRequestHandler):
    podmioty = []

    def do_GET(self):
        url = urlparse(self.path)
        q = {k: digits(v[0]) for k, v in parse_qs(url.query).items()}
        found = None
        if url.path == "/podmiot" and (q.get("nip") or q.get("regon")):
            found = next((p for p in self.podmioty if (q.get("nip") and digits(p.get("NIP")) == q["nip"])
                          or (q.get("regon") and digits(p.get("Regon")) == q["regon"])), None)
        if found is None:
            self.send_error(404)
            return
        root = Element("podmiot")
        dane = SubElement(root, "Dane")
        for k in DANE:
            SubElement(dane, k).text = found.get(k) or ""
        SubElement(SubElement(root, "Pkd"), "Nazwa").text = found.get("Pkd") or ""
        body = tostring(root, encoding="utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    data = sys.argv[1] if len(sys.argv) > 1 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "podmioty.json")
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8095
    with open(data, encoding="utf-8") as f:
        Handler.podmioty = json.load(f)["podmioty"]
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("GusRegon: http://127.0.0.1:%d/ (%d podmiotów)" % (server.server_port, len(Handler.podmioty)), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
