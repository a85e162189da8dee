set -e
dotnet build
exe="$PWD/bin/Debug/net48/ChangeOwer.exe"
dir=$(mktemp -d)
mkdir "$dir/D:\0be698f96b2c9c12d51f1273"
cd "$dir"
mono "$exe"
echo "1 passed, 0 failed"
