#!/usr/bin/env python3
"""Draws pit11.png, a PIT-11 page made for the OCR test: the form's boxes (section C and the amount
table, numbered as the program's PIT-11) with typed values. Needs ImageMagick (convert) and DejaVu fonts."""
import os, subprocess

W, H = 1240, 1640
X = [40, 390, 550, 710, 870, 1030, 1190]          # column 0 (sources), then five amount columns
ROWS = [  # (source, {column: field})
    ("Należności ze stosunku pracy", {1: 29, 2: 30, 3: 31, 4: 32, 5: 33}),
    ("Należności z innych tytułów", {1: 34, 2: 35}),
    ("Emerytury i renty zagraniczne", {1: 36, 3: 37, 5: 38}),
    ("Działalność wykonywana osobiście", {1: 39, 3: 40, 4: 41, 5: 42}),
    ("Umowy zlecenia", {1: 43, 3: 44, 5: 45}),
    ("Prawa autorskie", {1: 46, 3: 47, 5: 48}),
    ("Umowy o dzieło", {1: 49, 2: 50, 3: 51, 5: 52}),
    ("Członkostwo w spółdzielni", {1: 53, 2: 54, 3: 55, 5: 56}),
    ("Zasiłki pieniężne", {1: 57, 3: 58, 5: 59}),
    ("Stypendia", {1: 60, 2: 61}),
    ("Inne źródła", {1: 62, 2: 63, 3: 64, 5: 65}),
    ("Przychody zwolnione", {1: 66, 3: 67, 4: 68, 5: 69}),
]
TOTALS = [("Składki na ubezpieczenia społeczne", 70), ("Składki zagraniczne", 71),
          ("Składki na ubezpieczenie zdrowotne", 72), ("Składki zdrowotne zagraniczne", 73)]
AMOUNTS = {29: "45 000,00", 30: "1 335,00", 31: "43 665,00", 33: "3 624,00",
           49: "2 000,00", 50: "400,00", 51: "1 600,00", 52: "288,00", 70: "4 500,00", 72: "3 400,00"}
PERSON = [  # rows of section C: (field, label, value, x from, x to)
    [(11, "Identyfikator podatkowy NIP / numer PESEL", "44051401359", 40, 1190)],
    [(15, "Nazwisko", "KOWALSKI", 40, 560), (16, "Pierwsze imię", "JAN", 560, 920), (17, "Data urodzenia", "14-05-1944", 920, 1190)],
    [(18, "Kraj", "POLSKA", 40, 300), (19, "Województwo", "MAZOWIECKIE", 300, 760), (20, "Powiat", "WARSZAWA", 760, 1190)],
    [(21, "Gmina", "WARSZAWA", 40, 400), (22, "Ulica", "MARSZAŁKOWSKA", 400, 900), (23, "Nr domu", "10", 900, 1045), (24, "Nr lokalu", "5", 1045, 1190)],
    [(25, "Miejscowość", "WARSZAWA", 40, 560), (26, "Kod pocztowy", "00-950", 560, 800), (27, "Poczta", "WARSZAWA", 800, 1190)],
]
RH = 64
mvg = ["viewbox 0 0 %d %d" % (W, H), "fill white", "rectangle 0 0 %d %d" % (W, H)]

def text(x, y, s, size, bold=False, anchor="start"):
    mvg.append("text-anchor %s" % anchor)
    mvg.append("font 'DejaVu-Sans%s'" % ("-Bold" if bold else ""))
    mvg.append("font-size %d" % size)
    mvg.append("fill black")
    mvg.append("text %d,%d '%s'" % (x, y, s))

def box(x1, y1, x2, y2, gray=False):
    mvg.append("fill %s" % ("#dddddd" if gray else "none"))
    mvg.append("stroke black")
    mvg.append("stroke-width 2")
    mvg.append("rectangle %d,%d %d,%d" % (x1, y1, x2, y2))
    mvg.append("stroke none")

def cell(x1, y, x2, field, label, value):
    box(x1, y, x2, y + RH)
    text(x1 + 6, y + 20, "%d. %s" % (field, label), 15)
    if value:
        text(x2 - 12, y + RH - 10, value, 22, anchor="end")

text(40, 50, "PIT-11", 34, True)
text(220, 50, "INFORMACJA O PRZYCHODACH Z INNYCH ŹRÓDEŁ", 22, True)
y = 90
box(40, y, 1190, y + 44, True)
text(50, y + 30, "C. DANE IDENTYFIKACYJNE I ADRES ZAMIESZKANIA PODATNIKA", 20, True)
y += 44
for row in PERSON:
    for field, label, value, x1, x2 in row:
        cell(x1, y, x2, field, label, value)
    y += RH
box(40, y, 1190, y + 44, True)
text(50, y + 30, "D. INFORMACJA O DOCHODACH I POBRANYCH ZALICZKACH", 20, True)
y += 44
for c, head in enumerate(["Źródła przychodów", "Przychód", "Koszty", "Dochód", "Zwolniony", "Zaliczka"]):
    box(X[c], y, X[c + 1], y + 40, True)
    text(X[c] + 8, y + 27, head, 17, True)
y += 40
for source, cells in ROWS:
    box(X[0], y, X[1], y + RH)
    text(X[0] + 8, y + 22, source, 17)
    for c in range(1, 6):
        if c in cells:
            cell(X[c], y, X[c + 1], cells[c], "", AMOUNTS.get(cells[c], ""))
        else:
            box(X[c], y, X[c + 1], y + RH, True)
    y += RH
for source, field in TOTALS:
    box(X[0], y, X[4], y + RH)
    text(X[0] + 8, y + 22, source, 17)
    cell(X[4], y, X[6], field, "", AMOUNTS.get(field, ""))
    y += RH
box(40, y, 1190, y + 44, True)
text(50, y + 30, "E. PODPIS PŁATNIKA", 20, True)

here = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(here, "pit11.mvg"), "w", encoding="utf-8") as f:
    f.write("\n".join(mvg) + "\n")
subprocess.run(["convert", "-size", "%dx%d" % (W, H), "mvg:" + os.path.join(here, "pit11.mvg"),
                "-colorspace", "Gray", "-depth", "8", os.path.join(here, "pit11.png")], check=True)
os.remove(os.path.join(here, "pit11.mvg"))
