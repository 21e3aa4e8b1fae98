#!/bin/bash
# Stand-in for the installers of JalvoTra, the computo package and the certification package.
# usage: bash stubs/installa.sh ROOT   (idempotent; SENZA_COMPUTO=1 leaves the computo package unregistered)
# ROOT/lib: libkernel32.so; ROOT/Computo: JalvoTraECM.dll, TorvezaXXV.exe; ROOT/Certificazione:
# JalvoTraELX.dll, EuclideCE5.exe; ROOT/Dati, ROOT/Sistema (system files, copied once), ROOT/Bin;
# the registry under ROOT/registry (run the program with MONO_REGISTRY_PATH=ROOT/registry);
# ROOT/Sito: the update and FAQ site stand-in (mono ROOT/Sito/Sito.exe [port]): the update site at
# http://127.0.0.1:${SITO_PORTA:-8765}, the FAQ site at http://localhost:${SITO_PORTA:-8765} (two host names, two sites).
set -e
ROOT=${1:?usage: installa.sh ROOT}
STUBS=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$ROOT"
ROOT=$(cd "$ROOT" && pwd)
mkdir -p "$ROOT/lib" "$ROOT/Dati" "$ROOT/Sistema" "$ROOT/Bin" "$ROOT/Computo" "$ROOT/Certificazione" "$ROOT/registry"

gcc -shared -fPIC -o "$ROOT/lib/libkernel32.so" "$STUBS/kernel32.c" -ldl
gcc -shared -fPIC -DECM -o "$ROOT/Computo/JalvoTraECM.dll" "$STUBS/picker.c" -ldl
gcc -shared -fPIC -DELX -o "$ROOT/Certificazione/JalvoTraELX.dll" "$STUBS/picker.c" -ldl

if [ ! "$ROOT/esporta/Esporta.exe" -nt "$STUBS/Esporta/Esporta.cs" ]; then
    dotnet build "$STUBS/Esporta" -o "$ROOT/esporta" > "$ROOT/esporta.build.log" 2>&1 || { cat "$ROOT/esporta.build.log"; exit 1; }
fi
cp "$ROOT/esporta/Esporta.exe" "$ROOT/Computo/TorvezaXXV.exe"
cp "$ROOT/esporta/Esporta.exe" "$ROOT/Certificazione/EuclideCE5.exe"
if [ ! "$ROOT/Sito/Sito.exe" -nt "$STUBS/Sito/Sito.cs" ]; then
    dotnet build "$STUBS/Sito" -o "$ROOT/Sito" > "$ROOT/sito.build.log" 2>&1 || { cat "$ROOT/sito.build.log"; exit 1; }
fi

for f in jalvotra_model.xml impostazioni.xml; do
    [ -e "$ROOT/Sistema/$f" ] || cp "$STUBS/../src/Sistema/$f" "$ROOT/Sistema/"
done

export MONO_REGISTRY_PATH="$ROOT/registry" JT_ROOT="$ROOT" SENZA_COMPUTO JT_SITO="http://127.0.0.1:${SITO_PORTA:-8765}" JT_FAQ="http://localhost:${SITO_PORTA:-8765}"
csharp -e '
var r = System.Environment.GetEnvironmentVariable("JT_ROOT");
var lm = Microsoft.Win32.Registry.LocalMachine;
var computo = lm.CreateSubKey(@"SOFTWARE\SoltaBex\Euclide 2011");
if (string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("SENZA_COMPUTO"))) computo.SetValue("BinPath", r + "/Computo"); else computo.DeleteValue("BinPath", false);
computo.Close();
var elx = lm.CreateSubKey(@"SOFTWARE\SoltaBex\EuclideCertificazione");
elx.SetValue("BinPath", r + "/Certificazione");
elx.Close();
var jt = lm.CreateSubKey(@"SOFTWARE\SoltaBex\JalvoTra");
jt.SetValue("DataPath", r + "/Dati");
jt.SetValue("SystemPath", r + "/Sistema");
jt.SetValue("BinPath", r + "/Bin");
jt.SetValue("UpdateUrl", System.Environment.GetEnvironmentVariable("JT_SITO"));
jt.SetValue("FaqUrl", System.Environment.GetEnvironmentVariable("JT_FAQ"));
jt.Close();
'
