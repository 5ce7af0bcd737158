set -e
o=$(dotnet run)
[ "$o" = "test programa 111
Esp8266 N3S0 Sensor.Humidity 3323" ]
o=$(dotnet run -- Esp8266 N3S0 Sensor.Humidity 55)
[ "$(echo "$o" | sed -n 2p)" = 55 ]
echo 2 passed, 0 failed
