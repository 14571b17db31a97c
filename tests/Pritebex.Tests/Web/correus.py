# Servidor SMTP de les proves, per a aiosmtpd (python3-aiosmtpd):
#   PYTHONPATH=tests/Pritebex.Tests/Web python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c correus.Correus CARPETA DOMINI
# Desa a CARPETA cada correu adreçat a DOMINI, en un fitxer amb el nom del destinatari, i refusa els altres
# destinataris: així els correus que encuen les altres proves es queden a la cua quan el lloc web la processa.
import os


class Correus:
    def __init__(self, carpeta, domini):
        self.carpeta = carpeta
        self.domini = '@' + domini
        os.makedirs(carpeta, exist_ok=True)

    @classmethod
    def from_cli(cls, parser, *args):
        return cls(*args)

    async def handle_RCPT(self, server, session, envelope, address, rcpt_options):
        if not address.endswith(self.domini):
            return '550 Destinatari fora del domini de les proves'
        envelope.rcpt_tos.append(address)
        return '250 OK'

    async def handle_DATA(self, server, session, envelope):
        for destinatari in envelope.rcpt_tos:
            with open(os.path.join(self.carpeta, destinatari), 'wb') as f:
                f.write(envelope.original_content)
        return '250 OK'
