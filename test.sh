#!/usr/bin/env bash
# 编译并运行测试（Mono + Xvfb），测试前数据库重建为 schema.sql + seed.sql 的初始状态。
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
cd "$ROOT"
db/start.sh --fresh
dotnet build tests/Tests.csproj -nologo -v q
RUNNER=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none "$@"
