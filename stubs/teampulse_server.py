"""Stand-in for the project-tracking server that DataHandler signs in to and queries.

Usage: python3 teampulse_server.py DATA.json [PORT]   (listens on 127.0.0.1, port 8090 by default)

DATA.json holds "windowsUsers" (DOMAIN\\name) and "accounts" (the server's own), each with a
password, and the entity sets "GetProjectSummaries", "StoryAcceptanceCriterias" and "Stories".
/WinLogin/Login.aspx takes Basic credentials of a Windows user, /Authentication_JSON_AppService.axd/Login
those of an own account; either sets .ASPXAUTH. /Services/DataService.svc/<set>?$filter=...&$expand=Story
needs that cookie and answers an OData Atom feed, the filter evaluated on each row.
"""
import base64
import json
import re
import secrets
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit
from xml.sax.saxutils import escape

DATA = json.load(open(sys.argv[1], encoding="utf-8"))
SESSIONS = set()
SERVICE = "/Services/DataService.svc/"
D = "http://schemas.microsoft.com/ado/2007/08/dataservices"
TOKEN = re.compile(r"\s*(?:'((?:[^']|'')*)'|(\d+)|([A-Za-z_]\w*)|([(),]))")


def tokens(text):
    pos, out = 0, []
    while text[pos:].strip():
        m = TOKEN.match(text, pos)
        if not m:
            raise ValueError("Syntax error in $filter at position %d" % pos)
        s, n, name, punct = m.groups()
        out.append(("str", s.replace("''", "'")) if s is not None else ("num", int(n)) if n
                   else ("name", name) if name else ("punct", punct))
        pos = m.end()
    return out


def evaluate(text, row):
    """Evaluates an OData $filter (substringof, eq, ne, and, or, not, parentheses) on one row."""
    toks = tokens(text) + [("end", None)]
    pos = [0]

    def take(kind=None, value=None):
        tok = toks[pos[0]]
        if (kind and tok[0] != kind) or (value and tok[1] != value):
            raise ValueError("Syntax error in $filter near %r" % (tok[1],))
        pos[0] += 1
        return tok

    def primary():
        kind, value = take()
        if kind in ("str", "num"):
            return value
        if (kind, value) == ("punct", "("):
            result = disjunction()
            take("punct", ")")
            return result
        if kind == "name" and value == "not":
            return not primary()
        if kind == "name" and toks[pos[0]] == ("punct", "("):
            take()
            args = [disjunction()]
            while toks[pos[0]] == ("punct", ","):
                take()
                args.append(disjunction())
            take("punct", ")")
            if value == "substringof" and len(args) == 2:
                return str(args[0]) in str(args[1] or "")
            raise ValueError("Unknown function %s" % value)
        if kind == "name" and value in row:
            return row[value]
        raise ValueError("Unknown property %r" % (value,))

    def comparison():
        left = primary()
        if toks[pos[0]] in (("name", "eq"), ("name", "ne")):
            op = take()[1]
            return (left == primary()) == (op == "eq")
        return left

    def conjunction():
        result = comparison()
        while toks[pos[0]] == ("name", "and"):
            take()
            result = comparison() and result
        return result

    def disjunction():
        result = conjunction()
        while toks[pos[0]] == ("name", "or"):
            take()
            result = conjunction() or result
        return result

    result = disjunction()
    take("end")
    return bool(result)


def properties(row):
    out = []
    for key, value in row.items():
        if key not in DATA["links"]:
            typed = ' m:type="Edm.Int32"' if isinstance(value, int) else ""
            out.append("<d:%s%s>%s</d:%s>" % (key, typed, escape(str(value)), key))
    return "".join(out)


def entry(base, entity_set, row, expand):
    links = ""
    for name in expand:
        if name not in DATA["links"] or name not in row:
            raise ValueError("No property '%s' to expand on %s." % (name, entity_set))
        related = DATA["links"][name]
        inline = entry(base, related, DATA[related][str(row[name])], [])
        links += ('<link rel="%s/related/%s" type="application/atom+xml;type=entry" title="%s" href="%s">'
                  '<m:inline>%s</m:inline></link>') % (D, name, name, name, inline)
    return ('<entry><id>%s%s(%s)</id><title type="text" /><updated>2026-01-01T00:00:00Z</updated><author><name /></author>'
            '%s<content type="application/xml"><m:properties>%s</m:properties></content></entry>') % (
        base, entity_set, row[DATA["keys"][entity_set]], links, properties(row))


def feed(base, entity_set, rows, expand):
    entries = "".join(entry(base, entity_set, row, expand) for row in rows)
    return ('<?xml version="1.0" encoding="utf-8" standalone="yes"?><feed xml:base="%s" xmlns="http://www.w3.org/2005/Atom" '
            'xmlns:d="%s" xmlns:m="%s/metadata"><title type="text">%s</title><id>%s%s</id>'
            '<updated>2026-01-01T00:00:00Z</updated>%s</feed>') % (base, D, D, entity_set, base, entity_set, entries)


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, content_type="text/plain", headers=()):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        for name, value in headers:
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(data)

    def sign_in(self, users, status, body, realm):
        auth = self.headers.get("Authorization", "")
        name, _, password = (base64.b64decode(auth[6:]).decode("utf-8", "replace")
                             if auth.startswith("Basic ") else "").partition(":")
        if users.get(name) != password:
            return self.answer(401, "Sign-in failed.", headers=[("WWW-Authenticate", 'Basic realm="%s"' % realm)])
        token = secrets.token_hex(16)
        SESSIONS.add(token)
        self.answer(status, body, "application/json" if status == 200 else "text/html",
                    [("Set-Cookie", ".ASPXAUTH=%s; path=/; HttpOnly" % token), ("Location", "/0")])

    def do_GET(self):
        url = urlsplit(self.path)
        path = url.path
        if path == "/WinLogin/Login.aspx":
            return self.sign_in(DATA["windowsUsers"], 302, "Signed in.", "WinLogin")
        if path == "/Authentication_JSON_AppService.axd/Login":
            return self.sign_in(DATA["accounts"], 200, '{"d":true}', "TeamPulse")
        if not path.startswith(SERVICE) or path[len(SERVICE):] not in DATA["keys"]:
            return self.answer(404, "Resource not found for the segment '%s'." % path)
        cookie = re.search(r"\.ASPXAUTH=(\w+)", self.headers.get("Cookie", ""))
        if not cookie or cookie.group(1) not in SESSIONS:
            return self.answer(401, "Access is denied: sign in first.")
        options = dict(part.partition("=")[::2] for part in map(unquote, url.query.split("&")) if part)
        entity_set = path[len(SERVICE):]
        expand = [name for name in options.get("$expand", "").split(",") if name]
        try:
            rows = [row for row in DATA[entity_set].values()
                    if "$filter" not in options or evaluate(options["$filter"], row)]
            body = feed("http://%s%s" % (self.headers.get("Host", "127.0.0.1"), SERVICE), entity_set, rows, expand)
        except ValueError as error:
            return self.answer(400, str(error))
        self.answer(200, body, "application/atom+xml;charset=utf-8",
                    [("DataServiceVersion", "1.0;")])


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 8090), Handler).serve_forever()
