#!/usr/bin/env python3
"""Stand-in for the web interface of a Farming Simulator dedicated server.

The game's server is not rebuilt here: this serves only what FS Mod Manager reads from it, for the
mods of one folder. GET /mods.html lists the mods in a table, one row each:
name | version | author | link to mods/<file> | size in bytes | MD5 hash; GET /mods/<file> sends the file.
With --user and --password, a GET of the list page with ?login=&username=..&password=.. logs in
(a session cookie), and only a logged-in client gets the list and the files.

    python3 stubs/fs_dedicated_server.py MODFOLDER [--port 8080] [--user U --password P] [--rate KIB_PER_S]

It listens on 127.0.0.1 only; a mod folder's ServerAddress is then http://127.0.0.1:PORT/mods.html.
"""
import argparse
import hashlib
import html
import os
import secrets
import time
import urllib.parse
import xml.etree.ElementTree as ET
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def mod_info(path):
    """Title (English, else the first language), version and author from the mod's modDesc.xml."""
    try:
        with zipfile.ZipFile(path) as mod:
            desc = ET.fromstring(mod.read("modDesc.xml"))
        title = desc.find("title")
        if title is not None and len(title):
            title = title.find("en") if title.find("en") is not None else title[0]
        return (title.text if title is not None else os.path.basename(path)), desc.findtext("version", ""), desc.findtext("author", "")
    except (OSError, KeyError, zipfile.BadZipFile, ET.ParseError):
        return os.path.basename(path), "", ""


def md5(path):
    digest = hashlib.md5()
    with open(path, "rb") as f:
        for block in iter(lambda: f.read(1 << 20), b""):
            digest.update(block)
    return digest.hexdigest()


class Handler(BaseHTTPRequestHandler):
    sessions = set()

    def logged_in(self):
        if not self.server.args.user:
            return True
        cookie = self.headers.get("Cookie", "")
        return any(part.strip() == "SessionID=" + s for s in self.sessions for part in cookie.split(";"))

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        query = urllib.parse.parse_qs(url.query, keep_blank_values=True)
        args = self.server.args
        if "login" in query:
            if query.get("username") == [args.user] and query.get("password") == [args.password]:
                session = secrets.token_hex(16)
                self.sessions.add(session)
                return self.reply(200, b"<html><body>logged in</body></html>", cookie=session)
            return self.reply(403, b"<html><body>login refused</body></html>")
        if not self.logged_in():
            return self.reply(403, b"<html><body>please log in</body></html>")
        if url.path == "/mods.html":
            return self.reply(200, self.mod_list().encode("utf-8"))
        name = urllib.parse.unquote(url.path[len("/mods/"):]) if url.path.startswith("/mods/") else ""
        path = os.path.join(args.folder, name)
        if not name or "/" in name or not os.path.isfile(path):
            return self.reply(404, b"not found")
        self.send_file(path)

    def mod_list(self):
        rows = []
        for name in sorted(os.listdir(self.server.args.folder)):
            path = os.path.join(self.server.args.folder, name)
            if not name.endswith(".zip") or not os.path.isfile(path):
                continue
            title, version, author = mod_info(path)
            cells = [html.escape(title), html.escape(version), html.escape(author),
                     '<a href="mods/%s">%s</a>' % (urllib.parse.quote(name), html.escape(name)),
                     str(os.path.getsize(path)), md5(path)]
            rows.append("<tr>" + "".join("<td>%s</td>" % c for c in cells) + "</tr>")
        return ("<html><body><h1>Mods</h1><table><tr><th>Name</th><th>Version</th><th>Author</th><th>File</th>"
                "<th>Size</th><th>Hash</th></tr>" + "".join(rows) + "</table></body></html>")

    def send_file(self, path):
        size = os.path.getsize(path)
        self.send_response(200)
        self.send_header("Content-Type", "application/zip")
        self.send_header("Content-Length", str(size))
        self.end_headers()
        rate = self.server.args.rate * 1024
        with open(path, "rb") as f:
            for block in iter(lambda: f.read(rate or 1 << 20), b""):
                self.wfile.write(block)
                if rate:
                    time.sleep(1)

    def reply(self, status, body, cookie=None):
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        if cookie:
            self.send_header("Set-Cookie", "SessionID=%s; Path=/" % cookie)
        self.end_headers()
        self.wfile.write(body)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("folder")
    parser.add_argument("--port", type=int, default=8080)
    parser.add_argument("--user", default="")
    parser.add_argument("--password", default="")
    parser.add_argument("--rate", type=int, default=0, help="send files at this many KiB per second (0: at once)")
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.args = args
    print("serving %s on http://127.0.0.1:%d/mods.html" % (args.folder, server.server_address[1]), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
