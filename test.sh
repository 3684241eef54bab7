out=$(dotnet run example.cs 7 | tail -n 2)
[ "$out" = "+7 rose to 200, shown: False
clicked, sound played: True" ] || { echo "$out"; exit 1; }
echo "1 passed, 0 failed"
