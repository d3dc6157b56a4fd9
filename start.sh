#!/bin/bash
# Builds the solution and starts the program under Mono on a virtual X display.
set -e
cd "$(dirname "$0")"
dotnet build DraraNo.sln
export MONO_IOMAP=all
cd DraraNo/bin/Debug/net48
exec xvfb-run -a -s "-screen 0 1600x1000x24" mono DraraNo.exe "$@"
