#!/usr/bin/env python3
# Stand-in for Usenet postings: posts made-up spots (free.pt) and NZB segments (alt.binaries.ftd) to 127.0.0.1:119, each group only while empty.
import os, socket, time, zlib
from email.utils import formatdate

here = os.path.dirname(os.path.abspath(__file__))
now = time.time()
midnight = time.mktime(time.localtime(now)[:3] + (0, 0, 0, 0, 0, -1))
SEGS = ["seg1@uspotted.test", "seg2@uspotted.test"]
# id, posted (Unix time), category, key id, subcategory codes, size, title, tag, poster
SPOTS = [
    ("spot1", now - 400 * 86400, 4, 1, "a00b16", 15728640, "Kaartlezer 3.2", "", "AppBouwer"),
    ("spot2", now - 7 * 86400, 3, 3, "a00b00c05", 2500000000, "Tulpenrace Deluxe", "PC", "GameGuru"),
    ("spot3", midnight - 12 * 3600, 2, 2, "a08b00c08d13", 412345678, "Zomeravond Live", "FLAC", "MuziekMaker"),
    ("spot4", max(now - 600, midnight + 1), 1, 7, "a09b04c03d11z00", 734003200, "Polderlicht S01E03", "x264", "FilmFan"),
]

def split(s, width, bad):
    """Cuts s into pieces of at most width chars, never before a char in bad or after a space."""
    out = []
    while s:
        j = min(width, len(s))
        while j < len(s) and (s[j] in bad or s[j - 1] == " "):
            j -= 1
        out.append(s[:j])
        s = s[j:]
    return out

def article(mid, t, group, sender, subject, body, extra=()):
    head = ["From: " + sender, "Newsgroups: " + group, "Subject: " + subject,
            "Message-ID: <%s@uspotted.test>" % mid, "Date: " + formatdate(t, usegmt=True)] + list(extra)
    return head + [""] + body

def spot(sid, t, cat, key, codes, size, title, tag, poster):
    subs = "".join("<Sub>%02d%s</Sub>" % (cat, codes[i:i + 3]) for i in range(0, len(codes), 3) if codes[i] != "z")
    xml = ("<Spotnet><Posting><Key>%d</Key><Created>%d</Created><Poster>%s</Poster><Tag>%s</Tag><Title>%s</Title>"
           "<Description>Verzonnen voorbeeldspot %s.[br][br]Alleen om te testen.</Description>"
           "<Image Width='320' Height='240'>http://127.0.0.1/%s.jpg</Image><Size>%d</Size>"
           "<Category>%02d%s</Category><NZB>%s</NZB></Posting></Spotnet>"
           % (key, t, poster, tag, title, sid, sid, size, cat, subs, "".join("<Segment>%s</Segment>" % m for m in SEGS)))
    header = "%d%d%s.%d.1.%d.Sig%sA9x.Zq4" % (cat, key, codes, size, t, sid)
    extra = ["X-XML: " + c for c in split(xml, 200, " ")] + ["X-XML-Signature: Sig%sA9x" % sid]
    return article(sid, t, "free.pt", "%s <k%sQz@%s>" % (poster, sid, header),
                   title + (" | " + tag if tag else ""), ["Verzonnen voorbeeldspot."], extra)

def segments():
    co = zlib.compressobj(9, zlib.DEFLATED, -15)
    raw = co.compress(open(os.path.join(here, "sample.nzb"), "rb").read()) + co.flush()
    enc = raw.decode("latin-1").replace("=", "=D").replace("\0", "=A").replace("\r", "=B").replace("\n", "=C")
    lines = split(enc, 128, ".")  # no line starts with a dot: GetNzb unstuffs only after a CRLF
    half = (len(lines) + 1) // 2
    return [article("seg%d" % (i + 1), now, "alt.binaries.ftd", "AppBouwer <poster@uspotted.test>",
                    "seg%d" % (i + 1), part) for i, part in enumerate([lines[:half], lines[half:]])]

def cmd(f, line, want):
    f.write(line.encode("latin-1") + b"\r\n")
    f.flush()
    r = f.readline().decode("latin-1")
    if not r.startswith(want):
        raise SystemExit("%s: %s" % (line.split("\r\n")[0], r))
    return r

groups = {"free.pt": [spot(*s) for s in SPOTS] + [article("nospot", now, "free.pt", "Beheerder <beheer@uspotted.test>",
          "Welkom in free.pt", ["Dit bericht is geen spot.", "Het wordt overgeslagen."])],
          "alt.binaries.ftd": segments()}
with socket.create_connection(("127.0.0.1", 119), 30) as s:
    f = s.makefile("rwb")
    f.readline()
    for group, articles in groups.items():
        if cmd(f, "GROUP " + group, "211").split()[1] != "0":
            continue
        for a in articles:
            cmd(f, "POST", "340")
            cmd(f, "\r\n".join("." + l if l.startswith(".") else l for l in a) + "\r\n.", "240")
        print("posted %d articles to %s" % (len(articles), group))
    cmd(f, "QUIT", "205")
