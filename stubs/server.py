#!/usr/bin/env python3
"""Stand-in for the download server downloads.example, which can't be reached here.

An HTTP proxy on 127.0.0.1 that answers GET requests for http://downloads.example/... with the
files under stubs/data (by the URL's path), and 404 for anything else. Start the program with
http_proxy=http://127.0.0.1:PORT so its HttpClient and WebClient come here.

Usage: python3 stubs/server.py PORT
"""
import os
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, unquote

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
HOST = "downloads.example"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        path = os.path.normpath(os.path.join(DATA, unquote(url.path).lstrip("/")))
        if url.hostname != HOST or not path.startswith(DATA + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/json" if path.endswith(".json") else "application/octet-stream")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print("serving %s on 127.0.0.1:%d" % (HOST, server.server_port), flush=True)
    server.serve_forever()
