#!/bin/bash
# Starts the services (services.sh) if they are not running and the example host:
#   ./start.sh PMain | ./start.sh Manage | ./start.sh Manage 12
# Stops what it started when the window closes.
cd "$(dirname "$(readlink -f "$0")")"
HOST=stubs/Host/bin/Release/net48/Host.exe
[ -f "$HOST" ] || dotnet build Sto_Move_Zarlaga.sln -c Release -nologo -v q || exit 1
. ./services.sh
trap services_stop EXIT
services_start --keep-db || exit 1
(cd "$(dirname "$HOST")" && mono Host.exe "$@")
