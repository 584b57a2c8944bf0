#!/bin/bash
cd "$(dirname "$0")"
printf '[Custom Level Cap Config]\nCustom Level Cap = 30\n' > BepInEx.cfg
dotnet run example.cs -- 29 30 31 99 | grep -E '^(Loaded|[0-9])' | diff - <(printf '%s\n' 'Loaded Custom Level Cap' '29 -> 30 0/3000' '30 -> 30 0/3000' '31 -> 31 0/3100' '99 -> 100 0/10000')
