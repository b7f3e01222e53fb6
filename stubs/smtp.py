"""Stand-in for the mail server that feedback_us names (smtp.live.com:587, STARTTLS, a login):
an SMTP server on 127.0.0.1:587 with STARTTLS and a certificate for smtp.live.com (start.sh makes
it in certs/), taking TLS 1.0 as Mono's SmtpClient asks for it and any login (it stands in for the
provider's sign-in), and writing every message into mail/ (a Maildir: mail/new/*)."""
import signal
import ssl

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers("DEFAULT@SECLEVEL=0")
context.load_cert_chain("certs/smtp.crt", "certs/smtp.key")
Controller(Mailbox("mail"), hostname="127.0.0.1", port=587, tls_context=context, require_starttls=True,
           authenticator=lambda *login: AuthResult(success=True)).start()
signal.pause()
