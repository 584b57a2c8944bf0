/*
 * Reads a level cap from BepInEx config and hooks monster level-up so that monsters at or above
 * that cap keep their level and restart their experience. The cap is read into customLevelCap once
 * in Awake, before the hook is installed that reads it.
 */
using BepInEx;
using BepInEx.Configuration;

namespace CustomLevelCap
{
    [BepInPlugin("GarlaVel.CustomLevelCap", "CustomLevelCap","1.0.0")]
    [BepInDependency("evaisa.MonSancAPI", BepInDependency.DependencyFlags.HardDependency)]
    public class CustomLevelCapPlugin : BaseUnityPlugin
    {
        public int customLevelCap = 40;
        public static ConfigEntry<int> levelCapConfig { get; set; }
        public void Awake()
        {
            Logger.LogMessage("Loaded Custom Level Cap");

            levelCapConfig = Config.Bind<int>("Custom Level Cap Config", "Custom Level Cap", 40, "This value determines the maximum level your monsters can level up to. After a battle, if a monster levels up from battle and is at or above this value,They'll instead stay at the same level and their exp will reset back to 0.");
            customLevelCap = levelCapConfig.Value;


            On.Monster.LevelUp += delegate(On.Monster.orig_LevelUp orig, Monster self)
            {
                // With a cap of 40, a level-42 monster is held and a level-39 one levels normally;
                // a monster exactly at GameController.LevelCap always gets the original LevelUp.
                if (self.Level >= customLevelCap && self.Level!=GameController.LevelCap)
                {
                    self.CurrentExp = 0;
                    // Recomputed from the unchanged level, so the held monster needs that level's
                    // full experience again.
                    self.ExpNeeded = Monster.CalculateNeededExperience(self.Level);
                }
                else
                {
                    orig.Invoke(self);
                }
            };
        }
    }
}
