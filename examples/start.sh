#!/usr/bin/env bash
# Starts the program: the SQL Server stand-in on 127.0.0.1:14330 (database file created from db/
# when absent), then the example host under Mono. Stops the server when the host exits.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Sto_Move_Belletra.sln -nologo -v q -clp:ErrorsOnly || exit 1
port=$(grep -oP 'key="Port" value="\K[0-9]+' examples/Host/Host.exe.config)
coproc srv { exec dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$port" examples/Host/belletra.db db; }
read -r line <&"${srv[0]}"; echo "$line"
mono examples/Host/bin/Debug/net48/Host.exe "$@"
kill "$srv_PID" 2>/dev/null
