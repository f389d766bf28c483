#!/bin/bash
# Starts PrireVia under Mono: builds it, starts the SQL Server stand-in (stubs/start.sh), puts the
# template update folders where VersionControl reads them (%Temp%\PrireVia\) and runs the program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -nologo -v q
eval "$(stubs/start.sh)"
export Temp=$PWD/.run/temp
mkdir -p "$Temp/PrireVia"
if ls -d src/update1* >/dev/null 2>&1; then cp -r src/update1* "$Temp/PrireVia/"; fi
export MONO_IOMAP=all LANG=uk_UA.UTF-8
exec mono src/bin/Debug/net48/PrireVia.exe
