#!/usr/bin/env bash
# Starts the program: brings up MariaDB with the schema when it isn't running, builds, runs
# pelriRen.exe under Mono from its own folder (its .\rdlc\ paths are relative to it).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
"$root/tools/db-up.sh"
dotnet build "$root/pelriRen/pelriRen.csproj" -nologo -v q -clp:ErrorsOnly
cd "$root/pelriRen/bin/Debug/net48"
MONO_IOMAP=all exec mono pelriRen.exe
