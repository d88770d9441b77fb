#!/bin/bash
# Builds the site, its stand-ins and the page script's jQuery.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
dotnet build LoraSite.csproj -nologo -v q
for p in stubs/*/*.csproj; do dotnet build "$p" -c Release -nologo -v q; done
make -s -C stubs/meterlib
npm install --no-audit --no-fund --silent
mkdir -p Site/Scripts && cp node_modules/jquery/dist/jquery.min.js Site/Scripts/
E=examples/GeneralUtilityExample; mkdir -p $E/bin && cp $E/GeneralUtilityExample.exe.config $E/bin/ && mcs -out:$E/bin/GeneralUtilityExample.exe -r:Site/bin/LoraSite.dll -r:System.Data $E/Program.cs
