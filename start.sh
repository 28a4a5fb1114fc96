#!/usr/bin/env bash
# Builds and starts the program in its output folder, in Turkish, with the stand-ins of stubs/:
# the desktop opener first on PATH and the update server on 127.0.0.1:8765. Uses Xvfb when there
# is no display (DISPLAY=:99; look at it with a screenshot or a VNC viewer).
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
export PATH="$PWD/stubs:$PATH" LANG=tr_TR.UTF-8 MONO_IOMAP=all
stubs/guncelle-sunucu >/dev/null 2>&1 &
sunucu=$!
trap 'kill $sunucu 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  sleep 1
fi
cd src/bin/Debug/net48
mono SinavDagitimProgrami.exe
