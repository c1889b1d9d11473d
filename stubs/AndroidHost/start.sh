#!/usr/bin/env bash
# Starts the BankApi on 127.0.0.1:5080 (where the app's appsettings.json points APIs.BasePath) and
# the app on the Android host stand-in (started with the link given, if any, as when it is tapped);
# the host reads its commands from standard input.
set -euo pipefail
cd "$(dirname "$0")/../.."
dotnet build stubs/BankApi -v:q -nologo >/dev/null
dotnet build stubs/AndroidHost -v:q -nologo >/dev/null
dotnet run --no-build --project stubs/BankApi -- --urls http://127.0.0.1:5080 >"${TMPDIR:-/tmp}/bankapi.log" 2>&1 &
api=$!
trap 'kill $api 2>/dev/null' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; do sleep 0.5; done
dotnet run --no-build --project stubs/AndroidHost -- "$@"
