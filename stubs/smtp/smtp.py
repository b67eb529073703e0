#!/usr/bin/python3
# Stand-in for the SMTP server that Ent_User.SendPwdMail sends to, a server that can't be had here.
# It listens on localhost, takes STARTTLS with the certificate that scripts/setup.sh makes in /etc/talranex-smtp/
# (and has this machine trust), accepts any AUTH LOGIN and saves each message as a .eml file in stubs/smtp/mail/.
# Usage: /usr/bin/python3 stubs/smtp/smtp.py [port]
import os
import ssl
import sys
import time
import uuid

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

here = os.path.dirname(os.path.abspath(__file__))
mail = os.path.join(here, "mail")
os.makedirs(mail, exist_ok=True)


class SaveMail:
    async def handle_DATA(self, server, session, envelope):
        name = "%d-%s.eml" % (time.time_ns(), uuid.uuid4().hex[:8])
        with open(os.path.join(mail, name), "wb") as f:
            f.write(envelope.original_content)
        return "250 Message accepted"


context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.load_cert_chain("/etc/talranex-smtp/cert.pem", "/etc/talranex-smtp/key.pem")

controller = Controller(SaveMail(), hostname="localhost", port=int(sys.argv[1]) if len(sys.argv) > 1 else 2525,
                        tls_context=context, require_starttls=True,
                        authenticator=lambda *args: AuthResult(success=True))
controller.start()
print("SMTP stand-in on localhost:%d, mail saved in %s" % (controller.port, mail), flush=True)
while True:
    time.sleep(3600)
