# Stand-in for the file-scanning service at https://www.virustotal.com that Form1 calls: a
# multi-engine scanner, not rebuilt. get_file_report answers from the reports in reports.json,
# keyed by SHA-1; make_comment keeps each accepted comment, with its hash, tags and key, as one
# JSON line in comments.jsonl. Served on 127.0.0.1:443 by stubs/start.
import http.server, json, os, ssl, urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, 'reports.json')) as f:
    REPORTS = json.load(f)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode()
        form = dict(urllib.parse.parse_qsl(body))
        path = urllib.parse.urlparse(self.path).path
        if path == '/api/get_file_report.json':
            sha1 = form.get('resource', '')
            report = REPORTS.get(sha1)
            reply = {'report': [report['date'], report['scans']],
                     'permalink': 'https://www.virustotal.com/file-scan/report.html?id=' + sha1,
                     'result': 1} if report else {'result': 0}
        elif path == '/api/make_comment.json':
            accepted = form.get('file') in REPORTS and bool(form.get('key'))
            if accepted:
                with open(os.path.join(HERE, 'comments.jsonl'), 'a') as f:
                    f.write(json.dumps(form) + '\n')
            reply = {'result': 1 if accepted else 0}
        else:
            return self.send_error(404)
        data = json.dumps(reply, separators=(', ', ': ')).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(os.path.join(HERE, 'certs', 'server.pem'), os.path.join(HERE, 'certs', 'server.key'))
server = http.server.ThreadingHTTPServer(('127.0.0.1', 443), Handler)
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
