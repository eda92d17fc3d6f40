#!/usr/bin/env bash
# Builds and starts the stand-in server of stubs/ on 127.0.0.1:8090, then runs the tests under
# Mono and Xvfb against it.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs -o stubs/bin/out
dotnet stubs/bin/out/WebServiceStub.dll &
stub=$!
trap 'kill $stub 2>/dev/null || true' EXIT
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/8090) 2>/dev/null && break; sleep 0.2; done
xvfb-run -a dotnet test tests
