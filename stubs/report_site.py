# Stand-in for the malware-report site at http://www.threatexpert.com that Form1 calls: a
# sandbox service, not rebuilt. It knows the file names and MD5s of the reports in reports.json.
# Served on 127.0.0.1:80 by stubs/start.
import http.server, json, os, urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, 'reports.json')) as f:
    REPORTS = json.load(f).values()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlparse(self.path)
        query = dict(urllib.parse.parse_qsl(url.query))
        if url.path == '/reports.aspx':
            found = [r for r in REPORTS if r['name'] == query.get('find')]
            page = ''.join('<a href="report.aspx?md5=%s">%s</a><br>' % (r['md5'], r['name']) for r in found) \
                or 'There were no ThreatExpert reports matching your query.'
        elif url.path == '/report.aspx':
            found = [r for r in REPORTS if r['md5'] == query.get('md5')]
            page = 'Submission Summary: %s, received %s' % (found[0]['name'], found[0]['date']) if found \
                else 'No report was found for this MD5.'
        else:
            return self.send_error(404)
        data = ('<html><body>%s</body></html>' % page).encode('iso-8859-1')
        self.send_response(200)
        self.send_header('Content-Type', 'text/html; charset=iso-8859-1')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


http.server.ThreadingHTTPServer(('127.0.0.1', 80), Handler).serve_forever()
