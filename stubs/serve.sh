#!/bin/sh
# Stand-in for the update server: serves the files in stubs/server (Configs.txt,
# ReleaseNotes.txt) and the archives built here from stubs/game and stubs/sprites, on
# 127.0.0.1 with Python's http.server.
# Usage: stubs/serve.sh [PORT]
here=$(cd "$(dirname "$0")" && pwd)
out=$(mktemp -d)
cp "$here"/server/* "$out"
(cd "$here/game" && python3 -m zipfile -c "$out/Game.zip" .)
(cd "$here/sprites/preloaded" && python3 -m zipfile -c "$out/PreloadedSprites.zip" .)
(cd "$here/sprites/custom" && python3 -m zipfile -c "$out/CustomSprites.zip" .)
exec python3 -m http.server "${1:-8000}" --bind 127.0.0.1 --directory "$out"
