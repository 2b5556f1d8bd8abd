"""Stand-in for the word-suggestion service that tishi.getTishi asks; src/App.config points the
setting SuggestUrl here. Serves GET /suggest/suggest.s?query=... on 127.0.0.1 and answers with the
entries of words.txt that start with the query, case ignored, in the form that tishi.cs parses.
Run: python3 stubs/suggest_server.py [port]   (port 8081 unless given)"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "words.txt"), encoding="utf-8") as f:
    WORDS = [line.strip() for line in f if line.strip()]

UNESCAPED = set("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789@*_+-./")


def escape(text):
    """JavaScript's escape(): %XX for a character below 256, %uXXXX for any other."""
    return "".join(c if c in UNESCAPED else "%%%02X" % ord(c) if ord(c) < 256 else "%%u%04X" % ord(c)
                   for c in text)


def body(query):
    words = [w for w in WORDS if query and w.lower().startswith(query.lower())]
    rows = "".join('<tr onclick="this.txtBox.value=%s"><td>%s</td></tr>' % (w, w) for w in words)
    return 'updateCall("%s")' % escape("<table>" + rows + "</table>")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != "/suggest/suggest.s":
            self.send_error(404)
            return
        data = body(parse_qs(url.query).get("query", [""])[0]).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8081
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
