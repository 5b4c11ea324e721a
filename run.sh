#!/usr/bin/env bash
# 启动数据库（未运行时）、编译并启动程序（Mono；没有显示器时在 Xvfb 中运行）。
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
cd "$ROOT"
db/start.sh
dotnet build Main/Main.csproj -nologo -v q
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Main/bin/Debug/net48/Main.exe
fi
exec mono Main/bin/Debug/net48/Main.exe
