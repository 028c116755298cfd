#!/usr/bin/env python3
"""Stand-in for the National Tax Agency corporate-number web API (法人番号システム Web-API, version 4),
which can't be had here: the number look-up `GET /4/num?id=<app id>&number=<13 digits>[,...]&type=01`
that the business-settings screen makes (config.xml CORPORATENO_URL, JigyoshaJohoSetteiViewModel).

It answers from a registry file: CSV in Shift-JIS (cp932), one company per row in the API's CSV row layout
(30 columns; column 2 the corporate number, 7 the name, 10-12 prefecture, city, street, 16 the post code,
29 the kana). The answer is the API's CSV in Shift-JIS: a header row (last update date, total count, divide
number, divide count), then the registry rows of the asked numbers, numbered from 1. An unknown number gives
the header with count 0 and no data rows. The registry file is read again for every request.

Start: python3 stubs/CorporateNumber/corporate_number_api.py <registry.csv> [port]
Binds 127.0.0.1 (port 8001 by default, 0 = a free one) and prints the address it serves on.
"""
import csv
import datetime
import io
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

REGISTRY = sys.argv[1]


def answer(numbers):
    """Rows of the asked numbers, in the order asked, as the API's CSV (Shift-JIS)."""
    with open(REGISTRY, encoding="cp932", newline="") as f:
        registry = {row[1]: row for row in csv.reader(f) if len(row) > 1}
    rows = [registry[n] for n in numbers if n in registry]
    updated = datetime.date.fromtimestamp(os.path.getmtime(REGISTRY)).isoformat()
    out = io.StringIO()
    writer = csv.writer(out, quoting=csv.QUOTE_ALL, lineterminator="\r\n")
    writer.writerow([updated, len(rows), 1, 1])
    for i, row in enumerate(rows, 1):
        writer.writerow([str(i)] + row[1:])
    return out.getvalue().encode("cp932")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = parse_qs(url.query)
        if url.path != "/4/num" or not query.get("id") or not query.get("number") or query.get("type") != ["01"]:
            self.send_error(400)
            return
        body = answer(query["number"][0].split(","))
        self.send_response(200)
        self.send_header("Content-Type", "text/csv; charset=Shift_JIS")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 8001), Handler)
    print("serving on http://127.0.0.1:%d/" % server.server_address[1], flush=True)
    server.serve_forever()
