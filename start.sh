#!/bin/bash
# Builds and starts the site in the foreground at http://127.0.0.1:8080/pages/index.aspx;
# ending this script ends what it started.
cd "$(dirname "$0")" || exit 1
root=$(pwd)
dotnet build -nologo -v q Site.csproj || exit 1
[ -f App_Data/elnonex.mdb ] || sqlite3 App_Data/elnonex.mdb < App_Data/elnonex.sql
mkdir -p news reports gallery
# The mail stand-in (stubs/smtp.py) answers for smtp.live.com with a certificate from a CA of
# its own that Mono is told to trust (cert-sync names a CA by its subject: each one's is new).
if [ ! -f certs/smtp.crt ]; then
    mkdir -p certs
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Site mail stand-in CA $(date +%s)" \
        -keyout certs/ca.key -out certs/ca.crt
    openssl req -newkey rsa:2048 -nodes -subj "/CN=smtp.live.com" -keyout certs/smtp.key -out certs/smtp.csr
    openssl x509 -req -in certs/smtp.csr -CA certs/ca.crt -CAkey certs/ca.key -CAcreateserial -days 3650 \
        -extfile <(echo "subjectAltName=DNS:smtp.live.com") -out certs/smtp.crt
fi
cert-sync --quiet --user certs/ca.crt
grep -q " smtp.live.com" /etc/hosts || echo "127.0.0.1 smtp.live.com" >> /etc/hosts
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit' INT TERM
/usr/bin/python3 stubs/smtp.py &
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:9000 &
nginx -p "$root" -c nginx.conf &
wait
