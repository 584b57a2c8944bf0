#:project src/CustomLevelCap.csproj
new CustomLevelCap.CustomLevelCapPlugin().Awake();
foreach (var level in args)
{
    var monster = new Monster { Level = int.Parse(level), CurrentExp = 50 };
    monster.LevelUp();
    Console.WriteLine($"{level} -> {monster.Level} {monster.CurrentExp}/{monster.ExpNeeded}");
}
