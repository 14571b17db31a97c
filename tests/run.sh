#!/usr/bin/env bash
# Compila tota la solució i executa totes les proves amb Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Pritebex.slnx -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.4.1/tools/net472/xunit.console.exe"
bash 004_PritebexData/sql/crear-bd.sh
mono "$RUNNER" tests/Pritebex.Tests/bin/Debug/Pritebex.Tests.dll -parallel none
