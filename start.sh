#!/bin/bash
# Builds the solution and starts the program under Mono on a virtual X display.
set -e
cd "$(dirname "$0")"
dotnet build DraraNo.sln
export MONO_IOMAP=all
exec xvfb-run -a mono 002_USBCSharpLib/example/bin/Debug/net48/USBLibExample.exe "$@"
