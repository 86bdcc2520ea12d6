#!/usr/bin/env python3
"""Stand-in for the two web servers the program reads, which cannot be had here:
- the desk device's update server, http://updates.example/ (frmAuroraDeskUpdate.cs cmdWeb_Click):
  update.php?key=K&authkey=A answers the <application> list in www/update/K.xml, or an empty list
  when there is no such file; ben/<key>/<file> answers www/ben/<key>/<file>;
- the "check for updates" page, http://www.vendor.example/updates/Check.aspx (frmMain.cs
  mnuCheckUpdates_Click): answers www/Check.aspx.
Run:  python3 stubs/webserver/server.py [PORT] [FOLDER]   (defaults 8080 and the www folder beside this file)
and start the program with http_proxy=http://127.0.0.1:PORT. Requests come as a proxy gets them
(absolute URIs); they are routed on the path and query alone.
"""
import os
import sys
import urllib.parse
from http.server import HTTPServer, BaseHTTPRequestHandler

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
ROOT = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")
EMPTY_LIST = b'<?xml version="1.0" encoding="utf-8"?>\n<applications></applications>\n'


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        if url.path.endswith("/update.php"):
            key = urllib.parse.parse_qs(url.query).get("key", [""])[0]
            self.answer(os.path.join(ROOT, "update", os.path.basename(key) + ".xml"), "text/xml", EMPTY_LIST)
        elif "/ben/" in url.path:
            parts = [os.path.basename(p) for p in url.path.split("/ben/", 1)[1].split("/")]
            self.answer(os.path.join(ROOT, "ben", *parts), "application/octet-stream")
        elif url.path.endswith("/Check.aspx"):
            self.answer(os.path.join(ROOT, "Check.aspx"), "text/html")
        else:
            self.send_error(404)

    def answer(self, path, content_type, otherwise=None):
        if os.path.isfile(path):
            with open(path, "rb") as f:
                body = f.read()
        elif otherwise is not None:
            body = otherwise
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    print("web stand-in on 127.0.0.1:%d, serving %s" % (PORT, ROOT))
    HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
