"""Stand-in for the web sites that TestStudioProject1's tests open: the AskMarty portal and the
public site whose search SampleWebAiiTest uses.

Usage: python3 site_server.py PORT USER PASSWORD   (listens on 127.0.0.1)

The portal signs in USER with PASSWORD and keeps a session cookie that its other pages need. The
public site is reached through this server as an HTTP proxy (http_proxy=http://127.0.0.1:PORT):
its home page has the search form, and the search page answers from the query the form sent.
"""
import csv
import io
import secrets
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from html import escape
from urllib.parse import parse_qs, quote, urlsplit

USER, PASSWORD = sys.argv[2], sys.argv[3]
SESSIONS = set()
LOGIN = "/portal/Login.aspx"
APP_LIST = "/portal/AllUsers/PortalAppList.aspx"
PFFS = "/AskMarty2/Analysis/PFFSAnalysis.aspx?CY=2012"
# The public site's pages that its search looks through.
CATALOG = ["Test Studio", "Reporting", "UI Controls", "Document Processing"]
# PFFS enrollment by state that the map shows and Export sends.
ANALYSIS = [("State", "Plans", "Enrollment"), ("AL", "4", "12840"), ("KS", "6", "20315"), ("MT", "3", "8120")]
# The menu of the AskMarty2 pages: li 10 is "Analysis", li 17 its "PFFS Analysis" item.
MENU = [("Home", "/AskMarty2/2012.aspx", []),
        ("Plans", "#", ["MA Plans", "PDP Plans", "SNP Plans"]),
        ("Enrollment", "#", ["By County", "By State", "Trends"]),
        ("Benchmarks", "#", []),
        ("Analysis", "/AskMarty2/Analysis/Default.aspx?CY=2012",
         ["Overview", "Market Share", "Star Ratings", "Premiums", "Benefits", "Crosswalk", "PFFS Analysis", "Penetration"]),
        ("Help", "#", [])]


def page(title, body):
    return "<!DOCTYPE html><html><head><title>%s</title></head><body>%s</body></html>" % (escape(title), body)


def menu():
    items = []
    for text, href, children in MENU:
        sub = "".join('<li><a href="%s">%s</a></li>' % (PFFS if child == "PFFS Analysis" else "#", child)
                      for child in children)
        items.append('<li><a href="%s"><span>%s</span></a>%s</li>' % (href, text, sub and "<ul>%s</ul>" % sub))
    return '<div id="ctl00_RadMenu1"><ul>%s</ul></div>' % "".join(items)


def login_page(return_url, message=""):
    return page("AskMarty Login", '<form method="post" action="%s?ReturnUrl=%s"><p>%s</p>'
                '<input type="text" id="Content_Login1_UserName" name="ctl00$Content$Login1$UserName" />'
                '<input type="password" id="Content_Login1_Password" name="ctl00$Content$Login1$Password" />'
                '<input type="submit" id="Content_Login1_LoginButton" name="ctl00$Content$Login1$LoginButton" value="Log In" />'
                '</form>' % (LOGIN, quote(return_url, safe=""), message))


def pffs_page(show_map):
    rows = "".join("<tr>%s</tr>" % "".join("<td>%s</td>" % cell for cell in row) for row in ANALYSIS)
    return page("PFFS Analysis", menu() + '<form method="post" action="%s">'
                '<input type="submit" id="ctl00_mainCopy_btnMap" name="ctl00$mainCopy$btnMap" value="Map" />'
                '<input type="submit" id="ctl00_mainCopy_btnExport" name="ctl00$mainCopy$btnExport" value="Export" />'
                '<img id="ctl00_mainCopy_imgMap" src="/AskMarty2/map.png" alt="PFFS map"%s />'
                '<table>%s</table></form>' % (PFFS, "" if show_map else ' style="display: none"', rows))


def search_page(host, query):
    brand = host.split(":")[0].split(".")[-2].capitalize() if host.count(".") else host
    words = query.lower().split()
    hits = [brand + " " + title for title in CATALOG if words and all(w in title.lower() for w in words)]
    found = "".join("<li>%s</li>" % escape(hit) for hit in hits) or "<li>No results</li>"
    return page("Search", "<h1>Results for &quot;%s&quot;</h1><ul>%s</ul>" % (escape(query), found))


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, headers=(), content_type="text/html; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        for name, value in headers:
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(data)

    def route(self, form):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        host = url.netloc or self.headers.get("Host", "")
        signed_in = any(c.strip() in SESSIONS for c in self.headers.get("Cookie", "").split(";"))
        if url.path == "/":
            return self.answer(200, page("Home", '<form action="/search" method="get">'
                                         '<input type="text" id="ctl00_Header_txtSearchBox_tbSanitized" name="q" />'
                                         '<input type="submit" id="ctl00_Header_btnSearchSubmit" value="Search" /></form>'))
        if url.path == "/search":
            return self.answer(200, search_page(host, query.get("q", [""])[0]))
        if url.path == LOGIN:
            return_url = query.get("ReturnUrl", [APP_LIST])[0]
            if self.command == "GET":
                return self.answer(200, login_page(return_url))
            if form.get("ctl00$Content$Login1$UserName") != [USER] or form.get("ctl00$Content$Login1$Password") != [PASSWORD]:
                return self.answer(200, login_page(return_url, "Your login attempt was not successful."))
            session = "session=" + secrets.token_hex(16)
            SESSIONS.add(session)
            return self.answer(302, "", [("Set-Cookie", session + "; path=/; HttpOnly"), ("Location", return_url.split("?")[0])])
        if not (url.path.startswith("/portal/AllUsers/") or url.path.startswith("/AskMarty2/")):
            return self.answer(404, page("Not found", "<h1>404 Not Found</h1>"))
        if not signed_in:
            return self.answer(302, "", [("Location", "%s?ReturnUrl=%s" % (LOGIN, quote(url.path, safe="")))])
        if url.path == APP_LIST:
            return self.answer(200, page("AskMarty Home", '<a id="Content_listApps_HyperLink1_0" href="/AskMarty2/2012.aspx">AskMarty 2012</a>'
                                         '<a id="Content_listApps_HyperLink1_1" href="/AskMarty2/2011.aspx">AskMarty 2011</a>'))
        if url.path == "/AskMarty2/Analysis/PFFSAnalysis.aspx":
            if "ctl00$mainCopy$btnExport" in form:
                out = io.StringIO()
                csv.writer(out).writerows(ANALYSIS)
                return self.answer(200, out.getvalue(), [("Content-Disposition", "attachment; filename=PFFSAnalysis.csv")], "text/csv")
            return self.answer(200, pffs_page("ctl00$mainCopy$btnMap" in form))
        return self.answer(200, page("AskMarty " + url.path.split("/")[-1].split(".")[0], menu()))

    def do_GET(self):
        self.route({})

    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        self.route(parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True))


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
