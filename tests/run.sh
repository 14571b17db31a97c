#!/usr/bin/env bash
# Compila tota la solució, crea de nou la base de dades, engega els serveis que fan servir les proves
# i executa totes les proves amb Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Pritebex.slnx -nologo -v q
bash Pritebex.Data/sql/crear-bd.sh --de-nou

# Serveis WCF a 127.0.0.1:8081 (stubs/iis.sh fa de IIS)
bash stubs/iis.sh Pritebex.WCF 8081 > /tmp/pritebex-wcf.log 2>&1 &
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
esperar() {
    for _ in $(seq 120); do
        [ "$(curl -s -o /dev/null -w '%{http_code}' "$1")" = 200 ] && return 0
        sleep 1
    done
    echo "No respon: $1" >&2; return 1
}
esperar http://127.0.0.1:8081/Services/TaulesBase.svc

# Servidor SMTP de les proves a 127.0.0.1:2525, on apunten els paràmetres SMTP_* (tests/Pritebex.Tests/Web/correus.py):
# desa a /tmp/pritebex-correus els correus del domini correu.prova i refusa els altres
rm -rf /tmp/pritebex-correus
PYTHONPATH=tests/Pritebex.Tests/Web /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c correus.Correus /tmp/pritebex-correus correu.prova > /tmp/pritebex-smtp.log 2>&1 &
for _ in $(seq 30); do (: < /dev/tcp/127.0.0.1/2525) 2>/dev/null && break; sleep 1; done
# Lloc web a 127.0.0.1:8082
bash stubs/iis.sh Pritebex.Web 8082 > /tmp/pritebex-web.log 2>&1 &
esperar http://127.0.0.1:8082/Account/LogOn

# Pantalla virtual per al programa d'administració
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1280x900x24 > /tmp/pritebex-xvfb.log 2>&1 &
    export DISPLAY=:99
fi

RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.4.1/tools/net472/xunit.console.exe"
mono "$RUNNER" tests/Pritebex.Tests/bin/Debug/Pritebex.Tests.dll -parallel none
