#!/usr/bin/env bash
# Builds TeldaTia and the stand-ins and runs the tests under Mono and Xvfb, with the card gateway stand-in running.
set -e
cd "$(dirname "$0")/.."
dotnet build TeldaTia.sln -nologo -v q
source stubs/env.sh
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/TeldaTia.Tests.csproj --no-build -nologo "$@"
