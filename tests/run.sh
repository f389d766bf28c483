#!/bin/bash
# Runs the tests on an Xvfb display against a stand-in database of their own: stubs/start.sh
# with its own folder and ports (these defaults, or STANDIN_* set by the caller), made anew for
# each run. The tests' DataBase:Server setting is pointed at that stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
export STANDIN_RUN_DIR=${STANDIN_RUN_DIR:-$PWD/stubs/.run-test} STANDIN_PORT=${STANDIN_PORT:-14331}
export STANDIN_PG_PORT=${STANDIN_PG_PORT:-15433} STANDIN_KDC_PORT=${STANDIN_KDC_PORT:-18889}
stubs/start.sh stop >/dev/null 2>&1 || true
rm -rf "$STANDIN_RUN_DIR"
eval "$(stubs/start.sh)"
trap 'stubs/start.sh stop >/dev/null 2>&1' EXIT
# The program keeps its files, and reads the template update folders, in %Temp%\PrireVia\.
export Temp=$STANDIN_RUN_DIR/temp MONO_IOMAP=all LANG=uk_UA.UTF-8
mkdir -p "$Temp/PrireVia"
cp -r src/update1* "$Temp/PrireVia/"
dotnet build tests/PrireVia.Tests -nologo -v q
sed -i "s/localhost,[0-9]*/localhost,$STANDIN_PORT/" tests/PrireVia.Tests/bin/Debug/net48/PrireVia.Tests.dll.config
xvfb-run -a dotnet test tests/PrireVia.Tests --no-build "$@"
