#!/usr/bin/env python3
# Stand-in for the e-Deklaracje gateway (not the real one): SOAP 1.1 GateService on 127.0.0.1, documents kept in memory.
"""Usage: python3 server.py [--port 8732] [--processing N] [--dane dane.json]

Any path answers the GateService operations (namespace https://bramka.e-deklaracje.mf.gov.pl/xsd):
  sendDocument / sendUnsignDocument {document: base64}  -> {refId, status, statusOpis}
  requestUPO {refId}                                    -> {upo, status, statusOpis}
A document is read: a Deklaracja with Naglowek/KodFormularza and Podmiot1; a signed one must hold a
ds:Signature with its SignatureValue, an unsigned one a complete DaneAutoryzujace whose Kwota, for a
taxpayer listed in the data file (default dane.json beside this file), is last year's income listed
there. A readable document gets status 200 and an UPO (Potwierdzenie) made from it; one that cannot be
read is refused with 401 (not XML or not a declaration) or 403 (no signature, authorisation data
missing or not matching). --processing N answers the first N requestUPO calls for each document with
301 (still processing). A request whose SOAP envelope cannot be read gets HTTP 400 with a SOAP fault.
"""
import base64, datetime, hashlib, json, os, sys, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "https://bramka.e-deklaracje.mf.gov.pl/xsd"
DSIG = "{http://www.w3.org/2000/09/xmldsig#}"


def local(e):
    return e.tag.rsplit("}", 1)[-1]


def find(e, *names):
    """The first descendant of e reached through the given local names (any namespace)."""
    for n in names:
        e = next((c for c in e.iter() if c is not e and local(c) == n), None) if e is not None else None
    return e


def text(e, *names):
    f = find(e, *names)
    return (f.text or "").strip() if f is not None else ""


def read_document(data, signed):
    """(status, description, root) of a received document."""
    try:
        root = ET.fromstring(data)
    except ET.ParseError as ex:
        return 401, "Dokument nie jest poprawnym dokumentem XML: %s" % ex, None
    if local(root) != "Deklaracja" or not text(root, "Naglowek", "KodFormularza") or find(root, "Podmiot1") is None:
        return 401, "Dokument nie jest deklaracją (brak nagłówka lub podmiotu)", None
    if signed:
        sig = root.find(DSIG + "Signature")
        if sig is None or not text(sig, "SignatureValue"):
            return 403, "Dokument nie zawiera podpisu", None
    else:
        dane = next((c for c in root if local(c) == "DaneAutoryzujace"), None)
        ident = (text(dane, "NIP") or text(dane, "PESEL")) if dane is not None else ""
        try:
            urodzony = datetime.date.fromisoformat(text(dane, "DataUrodzenia"))
            float(text(dane, "Kwota"))
        except (ValueError, TypeError):
            urodzony = None
        if not ident or not text(dane, "ImiePierwsze") or not text(dane, "Nazwisko") or urodzony is None or urodzony.year < 1900:
            return 403, "Niekompletne dane autoryzujące", None
        if ident in Handler.dochody and Handler.dochody[ident] != round(float(text(dane, "Kwota")), 2):
            return 403, "Dane autoryzujące niezgodne z danymi urzędu (kwota przychodu)", None
    return 200, "Dokument przyjęty, UPO wystawione", root


def upo(ref, data, body, root):
    teraz = datetime.datetime.now().astimezone()
    kod = find(root, "Naglowek", "KodFormularza")
    pola = [("NazwaPodmiotuPrzyjmujacego", "Ministerstwo Finansów (bramka zastępcza)"),
            ("NumerReferencyjny", ref),
            ("SkrotDokumentu", hashlib.sha1(data).hexdigest()),
            ("SkrotZlozonejStruktury", hashlib.sha1(body).hexdigest()),
            ("NazwaStrukturyLogicznej", kod.get("kodSystemowy") or root.tag.strip("{").split("}")[0]),
            ("DataWplyniecia", teraz.strftime("%Y-%m-%dT%H:%M:%S"))]
    for nr, podmiot in ((1, "Podmiot1"), (2, "Podmiot2")):
        for rodzaj in ("NIP", "PESEL"):
            if text(root, podmiot, rodzaj):
                pola.append((rodzaj + str(nr), text(root, podmiot, rodzaj)))
    pola += [("KodUrzedu", text(root, "Naglowek", "KodUrzedu")), ("StempelCzasu", teraz.isoformat(timespec="seconds"))]
    return ('<?xml version="1.0" encoding="UTF-8"?><Potwierdzenie>%s</Potwierdzenie>'
            % "".join("<%s>%s</%s>" % (k, escape(v), k) for k, v in pola))


class Handler(BaseHTTPRequestHandler):
    documents = {}   # refId -> [status, description, upo or None, requestUPO calls still "processing"]
    dochody = {}     # NIP or PESEL -> last year's income
    processing = 0

    def answer(self, code, body):
        body = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def reply(self, op, **fields):
        inner = "".join("<%s>%s</%s>" % (k, escape(str(v)), k) for k, v in fields.items() if v is not None)
        self.answer(200, '<?xml version="1.0" encoding="utf-8"?><soapenv:Envelope xmlns:soapenv="http://schemas.xmlsoap.org/soap/envelope/">'
                         '<soapenv:Body><%sResponse xmlns="%s">%s</%sResponse></soapenv:Body></soapenv:Envelope>' % (op, NS, inner, op))

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            request = find(ET.fromstring(body), "Body")[0]
            op = local(request)
            if op in ("sendDocument", "sendUnsignDocument"):
                data = base64.b64decode(text(request, "document"), validate=True)
            elif op != "requestUPO":
                raise ValueError("nieznana operacja " + op)
        except (ET.ParseError, TypeError, IndexError, ValueError) as ex:
            self.answer(400, '<?xml version="1.0" encoding="utf-8"?><soapenv:Envelope xmlns:soapenv="http://schemas.xmlsoap.org/soap/envelope/">'
                             '<soapenv:Body><soapenv:Fault><faultcode>soapenv:Client</faultcode><faultstring>%s</faultstring>'
                             '</soapenv:Fault></soapenv:Body></soapenv:Envelope>' % escape("Nieczytelne żądanie: %s" % ex))
            return
        if op == "requestUPO":
            doc = self.documents.get(text(request, "refId"))
            if doc is None:
                self.reply(op, status=404, statusOpis="Brak dokumentu o podanym numerze referencyjnym")
            elif doc[3] > 0:
                doc[3] -= 1
                self.reply(op, status=301, statusOpis="Dokument w trakcie przetwarzania")
            else:
                self.reply(op, upo=doc[2], status=doc[0], statusOpis=doc[1])
            return
        ref = uuid.uuid4().hex
        status, opis, root = read_document(data, op == "sendDocument")
        self.documents[ref] = [status, opis, upo(ref, data, body, root) if root is not None else None, self.processing]
        self.reply(op, refId=ref, status=300 if root is not None else status, statusOpis="Dokument przyjęty do przetwarzania" if root is not None else opis)

    def log_message(self, fmt, *args):
        sys.stderr.write("EDeklaracje: " + (fmt % args) + "\n")


def main():
    args = sys.argv[1:]
    port = int(args[args.index("--port") + 1]) if "--port" in args else 8732
    Handler.processing = int(args[args.index("--processing") + 1]) if "--processing" in args else 0
    dane = args[args.index("--dane") + 1] if "--dane" in args else os.path.join(os.path.dirname(os.path.abspath(__file__)), "dane.json")
    if os.path.exists(dane):
        with open(dane, encoding="utf-8") as f:
            Handler.dochody = {p["identyfikator"]: round(float(p["kwota"]), 2) for p in json.load(f)["podatnicy"]}
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("EDeklaracje: http://127.0.0.1:%d/ (bramka zastępcza)" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
