#!/usr/bin/python3
"""Stand-in for the web the program reaches over HTTP: the maker's manager server
(manager.example, serving the engine template file), two search engines (search.alpha.example,
find.beta.example) that really search a small corpus, and the company sites of that corpus.
The program reaches it through http_proxy; requests are routed by the host of the absolute URL
in the request line (or the Host header). Python 3 standard library only.

Usage: server.py [--port N]   (default: $WEB_STANDIN_PORT, else 8765; listens on 127.0.0.1)
Captcha: a keyword containing the word "captcha", or WEB_STANDIN_CAPTCHA=1, gives a captcha page.

Corpus (SITES below). An engine hit = keyword found, case-insensitively, in the site's title,
description or products text; hits come in table order. Every site has / (title, meta
description, links to /about.html /contact.html /products.html), /about.html, /contact.html,
/products.html. Business addresses: the first on /about.html, all on /contact.html; the
addresses the EmailFilter must drop are on /contact.html.
  site                    keywords      business addresses                       dropped addresses
  www.acme-valves.de      valve         sales@, info@acme-valves.de              someone@163.com
  www.britpump.co.uk      pump          enquiries@, sales@britpump.co.uk         yourname@domain.com
  www.vanne-lyon.fr       valve         contact@vanne-lyon.fr                    xx@xx.com
  www.globalvalve.com     valve, pump   sales@, support@globalvalve.com          buyer@qq.com
  www.hydroflow.com       pump          info@hydroflow.com                       agent@126.com
  www.nordic-fittings.se  valve         order@nordic-fittings.se                 -
  www.valvulas-madrid.es  valve         ventas@valvulas-madrid.es                -
  www.huaxin-valve.cn     valve         export@huaxin-valve.cn   (basic filter: China .cn)
  www.eastern-valve.com   valve         sales@eastern-valve.com  (advanced filter: title "Zhejiang")
  www.alibaba.com         valve, pump   -  (basic filter: B2B)
  www.youtube.com         valve         -  (basic filter: video)
  en.wikipedia.org        valve         -  (basic filter: others)
  www.facebook.com        pump          -  (basic filter: social)
So "valve" has 10 hits (Alpha: pages of 3 -> 4 pages; Beta: pages of 4 -> 3 pages) and "pump"
has 5 (Alpha 2 pages, Beta 2 pages).
"""
import base64, html, os, re, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, quote

# host, title, description, products text, business addresses (local parts), dropped addresses
SITES = [
    ("www.acme-valves.de", "Acme Armaturen GmbH - Industrial Valves", "Gate valves, ball valves and check valves made in Germany.", "Ball valve DN15-DN300; gate valve PN16", ["sales", "info"], ["someone@163.com"]),
    ("www.britpump.co.uk", "BritPump Ltd - Centrifugal Pumps", "British maker of centrifugal and submersible pumps.", "Centrifugal pump series CP; submersible pump SP", ["enquiries", "sales"], ["yourname@domain.com"]),
    ("www.vanne-lyon.fr", "Vanne Lyon SARL", "Vannes industrielles: butterfly valve and control valve supplier in Lyon.", "Butterfly valve; control valve", ["contact"], ["xx@xx.com"]),
    ("www.globalvalve.com", "Global Valve Inc.", "Valves, actuators and pump spare parts for oil and gas.", "Pipeline valve; pump seal kits", ["sales", "support"], ["buyer@qq.com"]),
    ("www.hydroflow.com", "HydroFlow Systems", "Water pumps and booster sets for buildings.", "Booster pump; dosing pump", ["info"], ["agent@126.com"]),
    ("www.nordic-fittings.se", "Nordic Fittings AB", "Fittings and valves for district heating in Sweden.", "Radiator valve; pipe fittings", ["order"], []),
    ("www.valvulas-madrid.es", "Valvulas Madrid S.L.", "Valvulas de bola - ball valve distributor in Spain.", "Ball valve; safety valve", ["ventas"], []),
    ("www.huaxin-valve.cn", "Huaxin Valve Manufacturing", "Gate valve and globe valve factory.", "Globe valve; gate valve", ["export"], []),
    ("www.eastern-valve.com", "Eastern Valve Co., Ltd. - Valve Manufacturer in Zhejiang", "OEM check valve and needle valve maker.", "Needle valve; check valve", ["sales"], []),
    ("www.alibaba.com", "Alibaba - Wholesale Valves and Pumps", "Wholesale valve and pump suppliers marketplace.", "Valve offers; pump offers", [], []),
    ("www.youtube.com", "How a ball valve works - YouTube", "Video: ball valve repair and maintenance.", "Related videos", [], []),
    ("en.wikipedia.org", "Valve - Wikipedia", "A valve is a device that regulates the flow of a fluid.", "Types of valve", [], []),
    ("www.facebook.com", "Pump Users Group - Facebook", "Community page for pump owners.", "Posts about pump repair", [], []),
]

META = '<meta http-equiv="Content-Type" content="text/html; charset=utf-8">'

# Engines: name, region, url, next label, regex A, regex B, end regex, captcha regex, page size
ENGINES = {
    "search.alpha.example": dict(name="AlphaSearch", region="全球", url="http://search.alpha.example/s?q={keyword}&page=1",
        next="下一页", rea=r'class="res"\W+a href="(http://[^"]+)"', reb="", end=r'class="end"', vcode=r'id="captcha"', size=3),
    "find.beta.example": dict(name="BetaFind", region="欧洲", url="http://find.beta.example/results?query={keyword}&start=0",
        next="Next", rea=r'cite\W(http://[\w./-]+)', reb=r'data-url="(http://[^"]+)"', end=r'No more results', vcode=r'id="captcha"', size=4),
}


def page(title, body, head=""):
    return "<html><head>%s<title>%s</title>%s</head><body>%s</body></html>" % (META, title, head, body)


def template():
    """The engine template file in the program's import format, GB2312-encoded."""
    out = "<VELDATOR引擎备份文件>"
    for e in ENGINES.values():
        code = ("<url>%s</url><nextbuttonid>%s</nextbuttonid><regularurla>%s</regularurla><regularurlb>%s</regularurlb>"
                "<regularend>%s</regularend><regularvcode>%s</regularvcode><region>%s</region>") % (
            e["url"], e["next"], e["rea"], e["reb"], e["end"], e["vcode"], e["region"])
        out += "`<name>%s</name><enabled>1</enabled><codedata>%s</codedata>" % (
            e["name"], base64.b64encode(code.encode("utf-8")).decode("ascii"))
    return out.encode("gb2312")


def search(keyword):
    k = keyword.strip().lower()
    if not k:
        return []
    return ["http://%s/" % s[0] for s in SITES if k in (s[1] + " " + s[2] + " " + s[3]).lower()]


def engine_page(host, path, query):
    e = ENGINES[host]
    q = parse_qs(query)
    if host.startswith("search."):
        if path != "/s":
            return None
        keyword = q.get("q", [""])[0]
        try:
            start = (max(int(q.get("page", ["1"])[0]), 1) - 1) * e["size"]
        except ValueError:
            start = 0
    else:
        if path != "/results":
            return None
        keyword = q.get("query", [""])[0]
        try:
            start = max(int(q.get("start", ["0"])[0]), 0)
        except ValueError:
            start = 0
    title = "%s - %s" % (html.escape(keyword), e["name"])
    if re.search(r"\bcaptcha\b", keyword, re.I) or os.environ.get("WEB_STANDIN_CAPTCHA") == "1":
        return page(title, '<form id="captcha">Please verify you are human</form>')
    hits = search(keyword)
    shown = hits[start:start + e["size"]]
    more = start + e["size"] < len(hits)
    kq = quote(keyword)
    if host.startswith("search."):
        body = "".join('<h3 class="res"><a href="%s">%s</a></h3>\n' % (u, u) for u in shown)
        foot = ('<a href="s?q=%s&page=%d">%s</a>' % (kq, start // e["size"] + 2, e["next"]) if more
                else '<div class="end">没有更多结果</div>')
    else:
        # Hits whose overall position is 3, 6, 9 ... are shown in the "related" block.
        org = [u for i, u in enumerate(shown, start) if i % 3 != 2]
        ads = [u for i, u in enumerate(shown, start) if i % 3 == 2]
        body = "<ol>%s</ol>\n" % "".join("<li><cite>%s</cite></li>" % u for u in org)
        body += "".join('<div class="ad" data-url="%s">Related</div>\n' % u for u in ads)
        foot = ('<a href="/results?query=%s&start=%d">%s</a>' % (kq, start + e["size"], e["next"]) if more
                else "<p>No more results</p>")
    return page(title, body + foot)


def site_page(site, path):
    host, title, desc, products, biz, dropped = site
    domain = host[4:] if host.startswith("www.") else host
    mails = ["%s@%s" % (b, domain) for b in biz]
    nav = '<p><a href="/">Home</a> <a href="/about.html">About us</a> <a href="/contact.html">Contact</a> <a href="/products.html">Products</a></p>'
    if path == "/":
        return page(title, "<h1>%s</h1><p>%s</p>%s" % (title, desc, nav), '<meta name="description" content="%s">' % desc)
    if path == "/about.html":
        return page("About - " + title, "<p>%s</p>%s%s" % (desc, "<p>Mail: %s</p>" % mails[0] if mails else "", nav))
    if path == "/contact.html":
        return page("Contact - " + title, "<ul>%s</ul>%s" % ("".join("<li>%s</li>" % m for m in mails + dropped), nav))
    if path == "/products.html":
        return page("Products - " + title, "<p>%s</p>%s" % (products, nav))
    return None


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_GET(self):
        u = urlsplit(self.path)
        host = (u.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        path = u.path or "/"
        body, ctype = None, "text/html; charset=utf-8"
        if host == "manager.example":
            if path == "/tempEngineTemplet20150624.calriren":
                body, ctype = template(), "text/plain; charset=gb2312"
        elif host in ENGINES:
            body = engine_page(host, path, u.query)
        else:
            site = next((s for s in SITES if s[0] == host), None)
            if site:
                body = site_page(site, path)
        status = 200
        if body is None:
            status, body = 404, page("404 Not Found", "<h1>Not Found</h1>")
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


def main():
    port = int(os.environ.get("WEB_STANDIN_PORT") or 8765)
    if "--port" in sys.argv:
        port = int(sys.argv[sys.argv.index("--port") + 1])
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()


if __name__ == "__main__":
    main()
