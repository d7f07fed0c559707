# Stand-in for the launcher web server's level and mod lists (DownloadAddonListThread,
# UpdateDownloadCountThread). It answers from addons.json beside it:
#   ?action=GetLevelsUpdate|GetModsUpdate&version=jk|mots   -> <update>stamp</update>
#   ?action=GetLevelList|GetModList&searchGame=jk|mots      -> <levels count=".."><level>..</level></levels>
#                                                              (<mods><mod> with <size>)
#   ?action=Download&downloadID=<fileName>                  -> counts one download of it
# When the server starts it writes each entry's zip under files/addons/<game>/ (served by
# server.py): a zip holding the entry's gob/goo archive (an episode.jk with its name and TYPE)
# and a readme.txt.
import io, json, os, struct, sys, zipfile
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
DATA = os.path.join(HERE, "addons.json")
ZIPS = os.path.join(HERE, "files", "addons")
downloads = {}


def load():
    with open(DATA) as f:
        return json.load(f)


def gob(files):
    # "GOB ", version 0x14, directory offset 0x0C; at 12 the entry count, then one 136-byte
    # entry per file (offset, length, 128-byte zero-padded name), then the data.
    offset = 16 + 136 * len(files)
    head, body = [b"GOB ", struct.pack("<iii", 0x14, 0x0C, len(files))], []
    for name, data in files:
        head.append(struct.pack("<ii128s", offset, len(data), name.encode("ascii")))
        body.append(data)
        offset += len(data)
    return b"".join(head + body)


def zip_name(entry):
    return os.path.splitext(entry["fileName"])[0] + ".zip"


def write_zips():
    for kind in ("levels", "mods"):
        for entry in load()[kind]:
            episode = '"%s"\n# written by the web server stand-in\n\nTYPE %s\nend\n' % (entry["name"], entry["type"])
            archive = gob([("episode.jk", episode.encode("ascii"))])
            buf = io.BytesIO()
            with zipfile.ZipFile(buf, "w") as z:
                z.writestr(entry["fileName"], archive)
                z.writestr("readme.txt", "%s by %s\n" % (entry["name"], entry["author"]))
            folder = os.path.join(ZIPS, entry["game"])
            os.makedirs(folder, exist_ok=True)
            with open(os.path.join(folder, zip_name(entry)), "wb") as f:
                f.write(buf.getvalue())


def update(kind):
    def handler(query, client_address, base_url):
        stamp = load()["updates"][kind].get(query.get("version", ""), "")
        return "text/xml", ("<update>%s</update>" % escape(stamp)).encode()
    return handler


def listing(kind, tag):
    def handler(query, client_address, base_url):
        entries = [e for e in load()[kind] if e["game"] == query.get("searchGame", "")]
        out = ['<%s count="%d">' % (kind, len(entries))]
        for e in entries:
            out.append("<%s>" % tag)
            fields = [("name", e["name"]), ("description", e["description"]), ("fileName", e["fileName"]),
                      ("url", "%s/addons/%s/%s" % (base_url, e["game"], zip_name(e))), ("author", e["author"]),
                      ("released", e["released"]), ("gametype", e["gametype"]),
                      ("screenshotUrl_01", ""), ("screenshotUrl_02", ""),
                      ("downloads", str(downloads.get(e["fileName"], 0)))]
            if "size" in e:
                fields.append(("size", e["size"]))
            out.extend("<%s>%s</%s>" % (k, escape(v), k) for k, v in fields)
            out.append("</%s>" % tag)
        out.append("</%s>" % kind)
        return "text/xml", "".join(out).encode()
    return handler


def download(query, client_address, base_url):
    file_name = query.get("downloadID", "")
    downloads[file_name] = downloads.get(file_name, 0) + 1
    sys.stderr.write("download of %s counted (%d)\n" % (file_name, downloads[file_name]))
    return "text/xml", ('<download id="%s" count="%d"/>' % (escape(file_name), downloads[file_name])).encode()


write_zips()

ACTIONS = {
    "GetLevelsUpdate": update("levels"),
    "GetModsUpdate": update("mods"),
    "GetLevelList": listing("levels", "level"),
    "GetModList": listing("mods", "mod"),
    "Download": download,
}
