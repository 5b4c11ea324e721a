#!/usr/bin/env bash
# 编译并运行测试（Mono + Xvfb），测试前数据库重建为 schema.sql + seed.sql 的初始状态。
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
cd "$ROOT"
db/start.sh --fresh
dotnet build tests/Tests.csproj -nologo -v q
# 运行器放在测试程序目录里运行，程序目录（Application.StartupPath）才是 Main.exe 所在目录
OUT=tests/bin/Debug/net48
cp -u "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$OUT"/
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$OUT/xunit.console.exe" "$OUT/Tests.dll" -noshadow -parallel none "$@"
