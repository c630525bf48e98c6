#!/usr/bin/env python3
"""Stand-in for the notifier's updates server (its updates_check3.php), which can't be had here.

Answers GET <base>/updates_check3.php?serial_no=&hardware=&windows_version=&licensing_method=
on 127.0.0.1 from a feed file (feed.xml beside this script by default), in the XML that the
notifier's UpdateManager and Product parse: one <Product> per product of that hardware and
licensing method, holding its newest release (latest_on_server) and the newest release that the
serial number's maintenance agreement covers (latest_entitled).

    python3 updates_server.py [--port 8035] [--feed feed.xml]

Prints "listening on http://127.0.0.1:<port>/" once it is ready (--port 0 picks a free port).
"""
import argparse
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse


def version_key(text):
    return tuple(int(part) for part in text.split("."))


def error_reply(message):
    root = ET.Element("updates_check")
    ET.SubElement(ET.SubElement(root, "Product"), "error").text = message
    return root


def add_release(parent, product, release):
    """One latest_* element: the release's install node and package node."""
    if release is not None:
        install = ET.SubElement(parent, "install")
        notification = ET.SubElement(install, "system_tray_notification", priority=release.get("priority", "1"))
        notification.text = "%s %s" % (product.get("name"), release.get("version"))
        ET.SubElement(install, "version").text = release.get("version")
        location = ET.SubElement(install, "target_version_location")
        where = ET.SubElement(location, "location")
        ET.SubElement(where, "type").text = product.get("type")
        ET.SubElement(where, "registry").text = product.get("registry", "")
        where.tail = product.get("location")
    package = ET.SubElement(parent, "package")
    if release is not None:
        ET.SubElement(package, "number").text = release.get("number", "")
        ET.SubElement(package, "description").text = "%s %s" % (product.get("name"), release.get("version"))
        ET.SubElement(package, "systemversion").text = release.get("version")
        ET.SubElement(package, "productdescription").text = product.get("name")


def answer(feed, query):
    values = {}
    for name in ("serial_no", "hardware", "licensing_method"):
        values[name] = query.get(name, [""])[0]
        if not values[name]:
            return error_reply("%s is missing" % name)
    serial = feed.find("serial[@number='%s']" % values["serial_no"].replace("'", ""))
    if serial is None:
        return error_reply("unknown serial number %s" % values["serial_no"])
    covered_until = serial.get("maintenance_until")
    root = ET.Element("updates_check")
    for product in feed.findall("product"):
        if product.get("hardware") != values["hardware"] or product.get("licensing_method") != values["licensing_method"]:
            continue
        releases = sorted(product.findall("release"), key=lambda r: version_key(r.get("version")))
        entitled = [r for r in releases if r.get("date") <= covered_until]
        node = ET.SubElement(root, "Product")
        add_release(ET.SubElement(node, "latest_entitled"), product, entitled[-1] if entitled else None)
        add_release(ET.SubElement(node, "latest_on_server"), product, releases[-1] if releases else None)
    return root


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if not url.path.endswith("/updates_check3.php"):
            self.send_error(404)
            return
        # The feed is read for each request, so a test may change it while the server runs.
        body = ET.tostring(answer(ET.parse(self.server.feed_path).getroot(), parse_qs(url.query)), encoding="utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8035)
    parser.add_argument("--feed", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "feed.xml"))
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.feed_path = args.feed
    print("listening on http://127.0.0.1:%d/" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
