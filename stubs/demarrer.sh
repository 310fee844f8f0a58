#!/bin/sh
# Starts BraraRex on the current display with the stand-ins of stubs/: builds it when needed,
# creates the sample database (src/BraraRex/FosDati.sql + stubs/FosDati-exemples.sql, over SQLite)
# and the settings (BraraRex.xml: Connection; LabelManager2.xml: the sample labels' folder)
# beside the exe when they are missing.
set -e
racine=$(cd "$(dirname "$0")/.." && pwd)
exe="$racine/src/BraraRex/bin/Debug/net48"
[ -f "$exe/BraraRex.exe" ] || dotnet build "$racine/src/BraraRex/BraraRex.csproj"
base="$exe/FosDati.db"
[ -f "$base" ] || cat "$racine/src/BraraRex/FosDati.sql" "$racine/stubs/FosDati-exemples.sql" | sqlite3 "$base"
[ -f "$exe/BraraRex.xml" ] || printf '<BraraRex><Connection><![CDATA[Data Source=%s]]></Connection></BraraRex>\n' "$base" > "$exe/BraraRex.xml"
[ -f "$exe/LabelManager2.xml" ] || printf '<LabelManager2><DefaultDocumentPath>%s</DefaultDocumentPath></LabelManager2>\n' "$racine/stubs/LabelManager2/Etiquettes" > "$exe/LabelManager2.xml"
cd "$exe"
windir='C:\Windows' exec mono BraraRex.exe "$@"
