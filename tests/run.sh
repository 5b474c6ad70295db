#!/bin/bash
# Builds CALVETOR and its tests, then runs them under Mono and Xvfb with the stand-ins of
# stubs/bin first on PATH (the device's reboot, shutdown and clock commands never run here).
cd "$(dirname "$0")/.."
export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all CALVETOR_STUB_LOG="${CALVETOR_STUB_LOG:-/tmp/calvetor-stubs.log}"
dotnet build tests/CALVETOR.Tests.csproj -nologo -v q || exit 1
runner="$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/CALVETOR.Tests.dll -parallel none "$@" | tee /tmp/calvetor-tests.out
total=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/calvetor-tests.out | tail -1)
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
t=$(echo "$total" | sed 's/Total: \([0-9]*\).*/\1/'); e=$(echo "$total" | sed 's/.*Errors: \([0-9]*\).*/\1/'); f=$(echo "$total" | sed 's/.*Failed: \([0-9]*\)/\1/')
echo "$((t - f - e)) passed, $((f + e)) failed"
[ "$((f + e))" = 0 ]
