#!/usr/bin/env python3
# Stand-in for the launcher's web server (the JKLauncherServer setting). It answers
# "?action=..." requests on any path from the handler modules beside it (each module's ACTIONS
# maps an action name to a function) and serves the files under files/ by their path.
# Usage: python3 server.py [port] (default 8080); it listens on 127.0.0.1.
import importlib, os, sys, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
FILES = os.path.join(HERE, "files")
ACTIONS = {}
for name in ("games", "addons", "patches"):
    if os.path.exists(os.path.join(HERE, name + ".py")):
        sys.path.insert(0, HERE)
        ACTIONS.update(importlib.import_module(name).ACTIONS)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        query = {k: v[0] for k, v in urllib.parse.parse_qs(url.query).items()}
        if "action" in query:
            action = ACTIONS.get(query["action"])
            if action is None:
                return self.send_error(404, "unknown action")
            # A handler gets the query, the client's address and this server's base URL, and
            # returns the content type and the body.
            base = "http://%s" % self.headers.get("Host", "127.0.0.1")
            content_type, body = action(query, self.client_address[0], base)
        else:
            path = os.path.normpath(os.path.join(FILES, urllib.parse.unquote(url.path).lstrip("/")))
            if not path.startswith(FILES) or not os.path.isfile(path):
                return self.send_error(404)
            content_type, body = "application/octet-stream", open(path, "rb").read()
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
