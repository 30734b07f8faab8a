#!/usr/bin/env bash
# Runs the xunit tests under Mono and Xvfb (after `dotnet build MVA.slnx`).
cd "$(dirname "$0")/MVA.Tests/bin/Debug/net48" || exit 1
export MONO_IOMAP=all
exec xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" MVA.Tests.dll -parallel none -noshadow
