# Stand-in for the usage-statistics SOAP service (Pity.Base.StatsService.Statystyki): records each AddEvent name, one per line.
import argparse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

RESPONSE = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soap:Body><AddEventResponse xmlns="urn:statystyki"/></soap:Body></soap:Envelope>').encode()


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        for el in ET.fromstring(body).iter():
            if el.tag.endswith("}AddEvent") or el.tag == "AddEvent":
                name = "".join(el.itertext()).strip()
                with open(args.data, "a", encoding="utf-8") as f:
                    f.write(name + "\n")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(RESPONSE)))
        self.end_headers()
        self.wfile.write(RESPONSE)


parser = argparse.ArgumentParser()
parser.add_argument("--port", type=int, default=8735)
parser.add_argument("--data", default="events.txt", help="file the events are appended to")
args = parser.parse_args()
ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
