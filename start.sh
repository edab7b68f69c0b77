#!/bin/bash
# Builds and starts WeatherHacks with the forecast service stand-in (stubs/ForecastService) on
# 127.0.0.1: the program's ForecastServiceUrl setting is pointed at it, and the service stops when
# the program exits. FORECAST_PORT picks the port (default 8081).
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${FORECAST_PORT:-8081}
dotnet build -v q -nologo "$here/src/WeatherHacks.csproj" >/dev/null
dotnet build -v q -nologo "$here/stubs/ForecastService/ForecastService.csproj" >/dev/null
mono "$here/stubs/ForecastService/bin/Debug/net48/ForecastService.exe" "$port" "$here/stubs/ForecastService/forecast.tsv" &
service=$!
trap 'kill $service 2>/dev/null' EXIT
app=$here/src/bin/Debug/net48
sed -i "s#<value>http[^<]*/rest/v1</value>#<value>http://127.0.0.1:$port/forecast/webservice/rest/v1</value>#" "$app/WeatherHacks.exe.config"
cd "$app"
mono WeatherHacks.exe
