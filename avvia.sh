#!/usr/bin/env bash
# Starts JalvoTra under Mono: builds it, runs the installer stand-in (stubs/installa.sh) into
# $JALVOTRA_HOME (default ~/.jalvotra), starts the update/FAQ site stand-in on port ${SITO_PORTA:-8765} (127.0.0.1 and localhost)
# and the program, with an optional .ifc model.
# usage: bash avvia.sh [model.ifc]
set -e
cd "$(dirname "$0")"
ROOT=${JALVOTRA_HOME:-$HOME/.jalvotra}
dotnet build -v q -nologo src/JalvoTra.csproj -o "$ROOT/programma" > /dev/null
bash stubs/installa.sh "$ROOT"
# the program is written for an Italian Windows: Mono takes its culture from LANG (no system locale needed)
export LANG=it_IT.UTF-8 MONO_REGISTRY_PATH="$ROOT/registry" MONO_IOMAP=all LD_LIBRARY_PATH="$ROOT/lib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
ARGS=()
[ $# -gt 0 ] && ARGS=("$(realpath "$1")")
mono "$ROOT/Sito/Sito.exe" "${SITO_PORTA:-8765}" > "$ROOT/sito.log" 2>&1 &
SITO=$!
trap 'kill $SITO' EXIT
cd "$ROOT/programma"
mono JalvoTra.exe "${ARGS[@]}"
