# Small working replacement for the mail server at smtp.gmail.com:587 that Form1 mails vendors
# through. It offers STARTTLS (TLS 1.0 allowed, as Mono's SmtpClient asks for it) and AUTH LOGIN
# or PLAIN, accepts any login, and writes each message it receives as an .eml file in mail/.
# Served on 127.0.0.1:587 by stubs/start.
import os, socketserver, ssl, time

HERE = os.path.dirname(os.path.abspath(__file__))
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers('DEFAULT:@SECLEVEL=0')
context.load_cert_chain(os.path.join(HERE, 'certs', 'server.pem'), os.path.join(HERE, 'certs', 'server.key'))


class Handler(socketserver.StreamRequestHandler):
    def say(self, text):
        self.connection.sendall((text + '\r\n').encode())

    def handle(self):
        self.say('220 smtp.gmail.com ESMTP')
        for line in iter(lambda: self.rfile.readline(), b''):
            words = line.decode().split()
            verb = words[0].upper() if words else ''
            if verb == 'EHLO':
                self.say('250-smtp.gmail.com\r\n250-STARTTLS\r\n250 AUTH LOGIN PLAIN')
            elif verb == 'STARTTLS':
                self.say('220 Ready to start TLS')
                self.connection = context.wrap_socket(self.connection, server_side=True)
                self.rfile = self.connection.makefile('rb')
            elif verb == 'AUTH':
                # LOGIN asks for the user then the password; PLAIN, sent without its answer, for both.
                for _ in range((2 if words[1].upper() == 'LOGIN' else 1) - len(words[2:])):
                    self.say('334 ')
                    self.rfile.readline()
                self.say('235 Authentication successful')
            elif verb == 'DATA':
                self.say('354 End data with <CR><LF>.<CR><LF>')
                message = b''.join(l[1:] if l.startswith(b'.') else l
                                   for l in iter(self.rfile.readline, b'.\r\n'))
                os.makedirs(os.path.join(HERE, 'mail'), exist_ok=True)
                with open(os.path.join(HERE, 'mail', '%d.eml' % time.time_ns()), 'wb') as f:
                    f.write(message)
                self.say('250 OK')
            elif verb == 'QUIT':
                return self.say('221 Bye')
            else:
                self.say('250 OK')


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 587), Handler).serve_forever()
