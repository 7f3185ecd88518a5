#!/bin/sh
# Builds pcmp and its tests, then runs the tests under Mono inside one Xvfb display.
# Prints "N passed, N failed" and exits non-zero when a test fails.
set -e
cd "$(dirname "$0")"
dotnet build pcmp.Tests.csproj -nologo -v q
out=bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.* "$out/"
cd "$out"
rm -rf Config results.xml
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x900x24" mono xunit.console.exe pcmp.Tests.dll -noshadow -nocolor -xml results.xml "$@"
code=$?
set -e
[ -f results.xml ] || { echo "0 passed, 1 failed"; exit 1; }
passed=$(grep -o 'result="Pass"' results.xml | wc -l)
failed=$(grep -o 'result="Fail"' results.xml | wc -l)
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$code" -eq 0 ]
