#!/usr/bin/env bash
# Starts TeldaTia through the host stand-in, with the card gateway stand-in, under Xvfb when there is no display:
#   bash stubs/start.sh [request.xml] [--repeat N]
# Type QUIT, LOCK, STOP or PLUG to send that message to TeldaTia. Settings: src/bin/Debug/net48/TeldaTia.exe.config.
set -e
cd "$(dirname "$0")/.."
dotnet build TeldaTia.sln -nologo -v q
source stubs/env.sh
request=stubs/host/request.xml
if [ -n "$1" ] && [ "$1" != "--repeat" ]; then request=$1; shift; fi
host=(mono stubs/host/bin/Debug/net48/TeldaTiaHost.exe src/bin/Debug/net48/TeldaTia.exe "$request" "$@")
if [ -n "$DISPLAY" ]; then "${host[@]}"; else xvfb-run -a -s "-screen 0 1280x1024x24" "${host[@]}"; fi
