#!/usr/bin/env python3
"""Stand-in for a PeerCast YP (yellow page): serves --dir (default: this
script's folder) on 127.0.0.1:--port (default 8080). Query strings are
ignored, so /index.txt?host=localhost:7144 returns index.txt."""
import argparse, functools, os
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer

class Handler(SimpleHTTPRequestHandler):
    extensions_map = {**SimpleHTTPRequestHandler.extensions_map,
                      '.txt': 'text/plain; charset=utf-8'}
    def log_message(self, *args):
        pass  # quiet

ap = argparse.ArgumentParser()
ap.add_argument('--dir', default=os.path.dirname(os.path.abspath(__file__)))
ap.add_argument('--port', type=int, default=8080)
a = ap.parse_args()
ThreadingHTTPServer(('127.0.0.1', a.port),
                    functools.partial(Handler, directory=a.dir)).serve_forever()
