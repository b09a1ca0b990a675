#!/bin/bash
# Starts the program: PostgreSQL on 127.0.0.1 with the "arenda" database (created from the project's SQL when
# missing), then Arenda.NET under Mono; on a machine without a display it runs under Xvfb.
set -e
cd "$(dirname "$0")"
Arenda.Data/sql/setup-db.sh arenda
[ -f Arenda.NET/bin/Debug/Arenda.NET.exe ] || dotnet build Arenda.sln -nologo -clp:ErrorsOnly
export MONO_IOMAP=all
cd Arenda.NET/bin/Debug
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Arenda.NET.exe "$@"
fi
exec mono Arenda.NET.exe "$@"
