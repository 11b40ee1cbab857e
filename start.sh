#!/usr/bin/env bash
# Builds the site if needed, makes its database if missing, and serves it with xsp4 under Mono
# on 127.0.0.1, port $1 (default 8080).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
web="$here/Crmvc/Web"
port="${1:-8080}"
[ -f "$web/bin/Crmvc.Web.dll" ] || dotnet build "$here/Crmvc.sln" -v q -nologo
bash "$here/stubs/Xsp4/build.sh"
mkdir -p "$web/App_Data"
[ -f "$web/App_Data/Crmvc.db" ] || sqlite3 "$web/App_Data/Crmvc.db" < "$here/Crmvc/Data/SqlRepository/Schema.sql"
cd "$web"
# Compiled views go to a folder of this port, so servers on other ports do not share them.
export TMPDIR="${TMPDIR:-/tmp}/crmvc-$port"
mkdir -p "$TMPDIR"
export MONO_IOMAP=all MONO_PATH="$here/stubs/Xsp4/out"
exec mono "$here/stubs/Xsp4/out/xsp4.exe" --address 127.0.0.1 --port "$port" --nonstop
