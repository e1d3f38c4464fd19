#!/usr/bin/env python3
"""Stand-in for the request servers (stubs/request_server.py).

The request servers that AppDefs names (domain_GarmeDor, domain_ElbeTix, domain_VelbevoCOM,
domain_VelbevoRO) cannot be reached. This small server takes their place for the Requests window
(frmEnterRequests / AppRequestsAsync): it listens on 127.0.0.1 only and answers

    POST /Requests/request.php      form-encoded sr_programid, sr_name, sr_email, sr_section,
                                    sr_request

by appending the request's fields, as one JSON object on one line, to the file named on its
command line and replying "Request received and stored", or by replying "Request cannot be
empty" (storing nothing) when sr_request is missing or empty. Any other path answers 404.

Usage:
    python3 stubs/request_server.py PORT FILE [--delay SECONDS]

PORT 0 picks a free port. Once listening it prints one line to standard output,
"request_server: listening on http://127.0.0.1:PORT/ storing into FILE", the base address to put
in REQUESTS_SERVER. --delay holds every reply that long (to try Stop and the close refusal while
a send runs). It runs until stopped (Ctrl+C or a signal). Python 3's standard library only.
"""
import argparse
import json
import sys
import threading
import time
from datetime import datetime, timezone
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

REQUEST_PATH = "/Requests/request.php"
FIELDS = ("sr_programid", "sr_name", "sr_email", "sr_section", "sr_request")
STORED = "Request received and stored"
EMPTY = "Request cannot be empty"


class RequestHandler(BaseHTTPRequestHandler):
    # HTTP/1.1 so that a client's "Expect: 100-continue" is answered at once.
    protocol_version = "HTTP/1.1"
    server_version = "RequestServerStandIn/1.0"

    def reply(self, status, text):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(body)
        self.close_connection = True

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(length) if length > 0 else b""
        if self.server.delay > 0:
            time.sleep(self.server.delay)
        if urlsplit(self.path).path != REQUEST_PATH:
            self.reply(404, "Not found")
            return
        form = parse_qs(raw.decode("utf-8", "replace"), keep_blank_values=True)
        fields = {name: form.get(name, [""])[0] for name in FIELDS}
        if fields["sr_request"] == "":
            self.reply(200, EMPTY)
            return
        record = {"received": datetime.now(timezone.utc).isoformat(timespec="seconds")}
        record.update(fields)
        with self.server.lock:
            with open(self.server.store, "a", encoding="utf-8") as out:
                out.write(json.dumps(record, ensure_ascii=False) + "\n")
        self.reply(200, STORED)


def main(argv=None):
    parser = argparse.ArgumentParser(description="Stand-in for the program's request servers.")
    parser.add_argument("port", type=int, help="port on 127.0.0.1 (0 picks a free one)")
    parser.add_argument("file", help="file that received requests are appended to")
    parser.add_argument("--delay", type=float, default=0.0, help="seconds to hold every reply")
    args = parser.parse_args(argv)

    server = ThreadingHTTPServer(("127.0.0.1", args.port), RequestHandler)
    server.daemon_threads = True
    server.store = args.file
    server.delay = args.delay
    server.lock = threading.Lock()
    port = server.server_address[1]
    print("request_server: listening on http://127.0.0.1:%d/ storing into %s" % (port, args.file), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()
    return 0


if __name__ == "__main__":
    sys.exit(main())
