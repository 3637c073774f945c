#!/usr/bin/env bash
# Builds the program when needed and starts it with Mono: on the current display, or under
# xvfb-run when there is none.
set -e
cd "$(dirname "$0")"
dotnet build src/FreeWebsiteBuilder.csproj -nologo -v q
export MONO_IOMAP=all
exe=src/bin/Debug/net48/FreeWebsiteBuilder.exe
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
