# Stand-in for the supporter-check endpoint that StoryDonation.GetDonation posts to: it always
# refuses, answering every POST with an empty reply. No key is made or accepted.
# Usage: python3 stubs/donation/server.py [port]   (default 8051, on 127.0.0.1)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()

    def log_message(self, *args):
        pass


HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8051), Refuse).serve_forever()
