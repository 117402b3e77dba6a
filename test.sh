#!/bin/sh
# Builds the suite and runs its tests against the game server's stand-in (stubs/server.py).
cd "$(dirname "$0")"
python3 stubs/server.py 8090 &
stub=$!
sleep 1
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all xvfb-run -a dotnet test solravia.sln "$@"
rc=$?
kill $stub
exit $rc
