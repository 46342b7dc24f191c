set -e
dotnet build
out=$(dotnet run --no-build -- DontLock Lock DontLock)
if [ "$out" = "DontLock
Lock
DontLock" ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
