#!/bin/bash
# Installs what is missing, builds the program and its tests, and runs the tests under Mono and Xvfb.
# Extra arguments go to xunit.console (e.g. -class RoboTenPrp.Tests.MainTests).
set -e
cd "$(dirname "$0")/.."
missing=""
for p in mono-complete xvfb xauth locales cups printer-driver-cups-pdf poppler-utils python3-aiosmtpd; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
if ! locale -a | grep -qi '^ja_JP.utf8$'; then
    sed -i 's/^# *ja_JP.UTF-8/ja_JP.UTF-8/' /etc/locale.gen && locale-gen
fi
bash tests/printer-setup.sh
flock /tmp/build.lock dotnet build tests/RoboTenPrp.Tests -nologo -v q
out=$(mktemp -d)
cp -r tests/RoboTenPrp.Tests/bin/Debug/net48/. "$out/"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export HOME=$(mktemp -d) MONO_IOMAP=all LANG=ja_JP.UTF-8
set +e
xvfb-run -a mono "$runner" "$out/RoboTenPrp.Tests.dll" -noshadow -noappdomain "$@" | tee "$out/log.txt"
rc=${PIPESTATUS[0]}
summary=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out/log.txt" | tail -1)
if [ -n "$summary" ]; then
    read t e f s <<< "$summary"
    echo "$((t - f - s)) passed, $((f + e)) failed, $s skipped"
    # The summary decides: once it is printed, Mono may still abort while finalizing WinForms objects at exit.
    [ "$t" -gt 0 ] && [ $((f + e)) -eq 0 ] && rc=0 || rc=1
fi
exit $rc
