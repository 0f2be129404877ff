#!/bin/bash
# Builds and starts ZalneRia under Mono with its stand-ins (see stubs/env.sh).
set -e
cd "$(dirname "$0")"
dotnet build ZalneRia.sln -nologo -v q
source stubs/env.sh
cd src/bin/Debug/net48
mono ZalneRia.exe
