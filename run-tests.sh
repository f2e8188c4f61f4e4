#!/bin/bash
# Builds everything, starts the stand-in servers of stubs/ on 127.0.0.1, runs every test under
# NUnit 2's console runner, then stops the servers. Exits non-zero when a build or a test fails.
set -e
cd "$(dirname "$0")"
dotnet build TestStudio.slnx -nologo -v quiet
mkdir -p bin
python3 stubs/teampulse_server.py stubs/teampulse_data.json 8090 2> bin/teampulse_server.log &
python3 stubs/site_server.py 8091 testuser '<password>' 2> bin/site_server.log &
trap 'kill $(jobs -p) 2> /dev/null' EXIT
for port in 8090 8091; do
    for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2> /dev/null && break; sleep 0.2; done
done
set +e
status=0
nunit-console Telerik.TestStudio.TeamPulse/tests/bin/Debug/net48/TeamPulseTests.dll -nologo -labels -noresult || status=1
# The public site that SampleWebAiiTest opens is reached through the site stand-in as a proxy.
http_proxy=http://127.0.0.1:8091 nunit-console TestStudioProject1/bin/Debug/net48/TestStudioProject1.dll -nologo -labels -noresult || status=1
exit $status
