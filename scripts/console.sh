#!/usr/bin/env bash
# Runs the console program in the current folder: it writes bladhus.xml there and reads it back.
source "$(dirname "$0")/common.sh"
install_all
dotnet build "$ROOT/ConsoleApplication1/ConsoleApplication1.csproj" --no-restore >/dev/null
mono "$ROOT/ConsoleApplication1/bin/Debug/net48/ConsoleApplication1.exe"
echo "Wrote and read back $(pwd)/bladhus.xml"
