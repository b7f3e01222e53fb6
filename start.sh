#!/bin/bash
# Builds and starts the site in the foreground at http://127.0.0.1:8080/pages/index.aspx;
# ending this script ends what it started.
cd "$(dirname "$0")" || exit 1
root=$(pwd)
dotnet build -nologo -v q Site.csproj || exit 1
[ -f App_Data/elnonex.mdb ] || sqlite3 App_Data/elnonex.mdb < App_Data/elnonex.sql
mkdir -p news reports gallery
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit' INT TERM
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:9000 &
nginx -p "$root" -c nginx.conf &
wait
