#!/usr/bin/env python3
"""Stands in for the upgrade server that GMenu's upgrade page asks (GMenu_VersionCheck in
GMenu_Setting.cs), which this machine can't reach.

    upgrade_server.py PACKAGE_FOLDER [PORT [BYTES_PER_SECOND]]

Listens on 127.0.0.1:PORT (18080 by default; 0 takes a free port) and prints the address to put
in DraraNo.exe.config as upgradeUrl. BYTES_PER_SECOND slows the package downloads down as a
distant server would, so the progress bars can be watched (no limit by default). PACKAGE_FOLDER holds the update packages, named
<ProductName>_V<version>.zip (e.g. DraraNo_V1.0.1.zip), each holding the program folder's files
as the updater copies them in.

- GET /packages/<file> sends that package.
- Any other GET is the program's version query (productId, channelId, clientPackageName,
  versionNum, mac, ...). It is answered with the newest package in the folder at that moment,
  whatever version asked, as UpgradeConfig.Respon.CResponPackage reads it:
  {"data": {"versionName": "1.0.1", "clientSize": "<bytes>", "downloadUrl": "http://127.0.0.1:PORT/packages/DraraNo_V1.0.1.zip"}}
  or {"data": null} while the folder holds no package.
"""
import json
import os
import re
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote, urlsplit

PACKAGE = re.compile(r"^.+_V(\d+(?:\.\d+)*)\.zip$")


def newest_package(sFolder):
    """The (version, file name) of the highest version in the folder, compared part by part."""
    packages = []
    for sName in os.listdir(sFolder):
        match = PACKAGE.match(sName)
        if match:
            packages.append((tuple(int(s) for s in match.group(1).split(".")), match.group(1), sName))
    return max(packages)[1:] if packages else None


class UpgradeHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path.startswith("/packages/"):
            self.send_package(os.path.basename(unquote(url.path)))
            return
        self.log_message("version query %s", parse_qs(url.query))
        newest = newest_package(self.server.sFolder)
        data = None
        if newest:
            sVersion, sName = newest
            data = {"versionName": sVersion,
                    "clientSize": str(os.path.getsize(os.path.join(self.server.sFolder, sName))),
                    "downloadUrl": "http://%s:%d/packages/%s" % (self.server.server_address[0], self.server.server_address[1], quote(sName))}
        abBody = json.dumps({"data": data}).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(abBody)))
        self.end_headers()
        self.wfile.write(abBody)

    def send_package(self, sName):
        sPath = os.path.join(self.server.sFolder, sName)
        if not PACKAGE.match(sName) or not os.path.isfile(sPath):
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "application/zip")
        self.send_header("Content-Length", str(os.path.getsize(sPath)))
        self.end_headers()
        with open(sPath, "rb") as f:
            for abChunk in iter(lambda: f.read(4096), b""):
                self.wfile.write(abChunk)
                if self.server.iRate:
                    time.sleep(len(abChunk) / self.server.iRate)


def main():
    if len(sys.argv) not in (2, 3, 4):
        sys.exit(__doc__)
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 18080), UpgradeHandler)
    server.sFolder = sys.argv[1]
    server.iRate = int(sys.argv[3]) if len(sys.argv) > 3 else 0
    print("http://127.0.0.1:%d/update?" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
