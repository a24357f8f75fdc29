"""Stand-in for the game's resource (hot update) server, not the real one: a static file server on
loopback. At start it builds its content from the plain files in content/ (each folder there is one
bundle, zipped; the manifest bundle "AssetBundle" lists them) into a temporary serve folder, with
version.txt, files.txt and -moduleframe.txt for each platform folder. It takes requests in proxy form
(GET http://host:port/path) as well as plain ones, serving the path part only.

Usage: python3 server.py [port] [version]   (port 0 = a free port; the port is the first line printed)
"""
import functools
import hashlib
import http.server
import io
import json
import os
import shutil
import signal
import sys
import tempfile
import urllib.parse
import zipfile

HERE = os.path.dirname(os.path.abspath(__file__))
CONTENT = os.path.join(HERE, "content")
PLATFORMS = ["Windows", "Android", "IOS"]
# one patch ahead of GlobalData.LoaclVersion "14.0.0"
DEFAULT_VERSION = "14.0.1"


def zip_bundle(files):
    """files: [(asset path, bytes)]; fixed dates so the same content gives the same md5."""
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
        for name, data in files:
            z.writestr(zipfile.ZipInfo(name, (1980, 1, 1, 0, 0, 0)), data)
    return buf.getvalue()


def build_bundles():
    bundles = {}
    for bundle in sorted(os.listdir(CONTENT)):
        root = os.path.join(CONTENT, bundle)
        files = []
        for folder, _, names in os.walk(root):
            for name in sorted(names):
                path = os.path.join(folder, name)
                rel = os.path.relpath(path, root).replace(os.sep, "/")
                with open(path, "rb") as f:
                    files.append(("assets/" + rel.lower(), f.read()))
        bundles[bundle] = zip_bundle(files)
    manifest = "\n".join(bundles) + "\n"
    bundles["AssetBundle"] = zip_bundle([("assetbundlemanifest", manifest.encode())])
    return bundles


def build(serve, version):
    bundles = build_bundles()
    for platform in PLATFORMS:
        folder = os.path.join(serve, "StreamingAssets", platform)
        os.makedirs(folder)
        lines = []
        for name, data in bundles.items():
            with open(os.path.join(folder, name), "wb") as f:
                f.write(data)
            lines.append(name + "|" + hashlib.md5(data).hexdigest())
        with open(os.path.join(folder, "files.txt"), "w") as f:
            f.write("\n".join(lines) + "\n")
        with open(os.path.join(folder, "-moduleframe.txt"), "w") as f:
            json.dump({"main": list(bundles)}, f)
        with open(os.path.join(folder, "version.txt"), "w") as f:
            json.dump({"version": version, "loginType": 1}, f)


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 0
    version = sys.argv[2] if len(sys.argv) > 2 else DEFAULT_VERSION
    serve = tempfile.mkdtemp(prefix="resource-server-")
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        build(serve, version)
        handler = functools.partial(Handler, directory=serve)
        with http.server.ThreadingHTTPServer(("127.0.0.1", port), handler) as httpd:
            print(httpd.server_address[1], flush=True)
            httpd.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        shutil.rmtree(serve, ignore_errors=True)


if __name__ == "__main__":
    main()
