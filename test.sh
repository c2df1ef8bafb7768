#!/bin/sh
# Builds the program and checks that each /u switch starts the Windows Installer stand-in once.
cd "$(dirname "$0")" && dotnet build src || exit 1
out=$(PATH="$PWD/stubs:$PATH" dotnet run --no-build --project src -- \
  '/u="C:\My Setup\a=1.msi"' /U=b.msi /u /x=c.msi | LC_ALL=C sort)
expected='msiexec /i C:\My Setup\a=1.msi
msiexec /i b.msi'
[ "$out" = "$expected" ] && echo '1 passed, 0 failed' && exit 0
printf '%s\n' "$out" '0 passed, 1 failed'
exit 1
