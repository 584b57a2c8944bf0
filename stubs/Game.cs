// Stand-in for the game's classes and the On.Monster hooks generated from them.
public class GameController
{
    public const int LevelCap = 99;
}

public class Monster
{
    public int Level, CurrentExp, ExpNeeded;

    public static int CalculateNeededExperience(int level) => level * 100;

    public void LevelUp()
    {
        On.Monster.orig_LevelUp orig = m => { m.Level++; m.CurrentExp = 0; m.ExpNeeded = CalculateNeededExperience(m.Level); };
        if (On.Monster.LevelUp != null) On.Monster.LevelUp(orig, this); else orig(this);
    }
}

namespace On
{
    public class Monster
    {
        public delegate void orig_LevelUp(global::Monster self);
        public static System.Action<orig_LevelUp, global::Monster> LevelUp;
    }
}
