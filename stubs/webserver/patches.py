# Stand-in for the launcher web server's patch service, loaded by server.py. GetPatchUpdate
# answers the Patches tab of the JK and MotS options windows (JKLauncherServerThread,
# "?action=GetPatchUpdate&version=jk|mots") with /patchUpdate: the patch's features, the url of its
# zip and the SHA-256 of the exe it makes. GetPatchFile builds that zip on request from the plain
# files under files/patches/: UnofficialPatcher.exe (compiled with mcs from UnofficialPatcher.cs),
# and the version's own files (UnofficialPatch.dat and, for jk, jk-extension.dll). The stand-in's
# UnofficialPatch.dat is the whole patched exe, so the hash is the SHA-256 of that file.
import hashlib, io, os, subprocess, tempfile, zipfile
from xml.sax.saxutils import escape

SOURCE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "files", "patches")

PATCHES = {
    "jk": {"features": "Stand-in patch for JK: runs on current systems, windowed menus, "
                       "jk-extension.dll.", "files": ["UnofficialPatch.dat", "jk-extension.dll"]},
    "mots": {"features": "Stand-in patch for MotS: runs on current systems, windowed menus.",
             "files": ["UnofficialPatch.dat"]},
}


def patched_exe_hash(version):
    with open(os.path.join(SOURCE, version, "UnofficialPatch.dat"), "rb") as f:
        return hashlib.sha256(f.read()).hexdigest().upper()


def patcher_exe():
    source = os.path.join(SOURCE, "UnofficialPatcher.cs")
    with open(source, "rb") as f:
        digest = hashlib.sha256(f.read()).hexdigest()[:16]
    exe = os.path.join(tempfile.gettempdir(), "UnofficialPatcher-%s.exe" % digest)
    if not os.path.exists(exe):
        handle, part = tempfile.mkstemp(".exe", "UnofficialPatcher-")
        os.close(handle)
        subprocess.run(["mcs", "-out:" + part, source], check=True, stdout=subprocess.DEVNULL)
        os.replace(part, exe)
    return exe


def get_patch_update(query, client_address, base_url):
    version = query.get("version", "")
    if version not in PATCHES:
        return "text/xml", b"<?xml version=\"1.0\"?>\n<patchUpdate />\n"
    url = "%s/patches/UnofficialPatch-%s.zip?action=GetPatchFile&version=%s" % (base_url, version, version)
    body = ("<?xml version=\"1.0\"?>\n<patchUpdate>\n  <features>%s</features>\n  <url>%s</url>\n"
            "  <hash>%s</hash>\n</patchUpdate>\n"
            % (escape(PATCHES[version]["features"]), escape(url), patched_exe_hash(version)))
    return "text/xml", body.encode("utf-8")


def get_patch_file(query, client_address, base_url):
    version = query.get("version", "")
    if version not in PATCHES:
        return "text/plain", b""
    data = io.BytesIO()
    with zipfile.ZipFile(data, "w", zipfile.ZIP_DEFLATED) as z:
        z.write(patcher_exe(), "UnofficialPatcher.exe")
        for name in PATCHES[version]["files"]:
            z.write(os.path.join(SOURCE, version, name), name)
    return "application/zip", data.getvalue()


ACTIONS = {"GetPatchUpdate": get_patch_update, "GetPatchFile": get_patch_file}
