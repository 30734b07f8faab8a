#!/usr/bin/env bash
# Runs the xunit tests under Mono and Xvfb (after `dotnet build MVA.slnx`), with a HOME of their own so
# the settings and device list they write don't touch the user's. A run that hangs is stopped after ten
# minutes: SIGQUIT first (Mono prints every thread's stack), then SIGKILL, and the run fails.
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd "$(dirname "$0")/MVA.Tests/bin/Debug/net48" || exit 1
export HOME=$(mktemp -d) MONO_IOMAP=all
exec xvfb-run -a timeout -s QUIT -k 10 600 mono "$runner" MVA.Tests.dll -parallel none -noshadow "$@"
