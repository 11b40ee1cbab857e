#!/bin/sh
# Builds a patched copy of Debian's xsp4 (4.2) that runs on Mono 6: a stand-in for the TLS types
# Mono 6 removed from Mono.Security (TlsTypes.cs) plus a Cecil rewriter (Patch.cs). HTTP only.
# Output: out/xsp4.exe and out/Xsp4.TlsStub.dll. Run with:
#   MONO_PATH=<this dir>/out mono <this dir>/out/xsp4.exe --address 127.0.0.1 --port 8080 --nonstop
set -e
cd "$(dirname "$0")"
[ -f out/xsp4.exe ] && exit 0

CECIL=/usr/lib/mono/gac/Mono.Cecil/0.11.0.0__0738eb9f132ed756/Mono.Cecil.dll
mkdir -p out
mcs -nologo -target:library -out:out/Xsp4.TlsStub.dll TlsTypes.cs
mcs -nologo -target:exe -out:out/Patch.exe -r:"$CECIL" Patch.cs
mono out/Patch.exe /usr/lib/mono/4.5/xsp4.exe out/xsp4.exe.tmp out/Xsp4.TlsStub.dll
mv out/xsp4.exe.tmp out/xsp4.exe
