#!/usr/bin/env bash
# Builds the library and runs its tests against a fresh stand-in of SQL Server (stubs/SqlServer),
# started here on 127.0.0.1:1433 with a new data file and stopped at the end.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release -v q -nologo
datos=$(mktemp -d)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$datos/PELRORO.db" &
servidor=$!
trap 'kill $servidor; rm -rf "$datos"' EXIT
for i in $(seq 100); do
	(exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
	kill -0 $servidor || exit 1
	sleep 0.2
done
dotnet test tests
