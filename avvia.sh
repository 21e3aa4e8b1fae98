#!/usr/bin/env bash
# Starts JalvoTra under Mono: builds it, runs the installer stand-in (stubs/installa.sh) into
# $JALVOTRA_HOME (default ~/.jalvotra) and starts the program, with an optional .ifc model.
# usage: bash avvia.sh [model.ifc]
set -e
cd "$(dirname "$0")"
ROOT=${JALVOTRA_HOME:-$HOME/.jalvotra}
dotnet build -v q -nologo src/JalvoTra.csproj -o "$ROOT/programma" > /dev/null
bash stubs/installa.sh "$ROOT"
export MONO_REGISTRY_PATH="$ROOT/registry" MONO_IOMAP=all LD_LIBRARY_PATH="$ROOT/lib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
ARGS=()
[ $# -gt 0 ] && ARGS=("$(realpath "$1")")
cd "$ROOT/programma"
exec mono JalvoTra.exe "${ARGS[@]}"
