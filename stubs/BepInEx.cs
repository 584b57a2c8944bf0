// Stand-in for the BepInEx plugin loader's API.
using System;
using System.IO;
using System.Linq;
using BepInEx.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }
        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public class Log
    {
        public void LogMessage(object message) => Console.WriteLine(message);
    }

    public class BaseUnityPlugin
    {
        protected Log Logger = new Log();
        protected ConfigFile Config = new ConfigFile();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T> { public T Value; }

    public class ConfigFile
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var line = File.Exists("BepInEx.cfg") ? File.ReadLines("BepInEx.cfg").Select(l => l.Split('=')).FirstOrDefault(p => p[0].Trim() == key) : null;
            if (line == null) File.AppendAllText("BepInEx.cfg", $"[{section}]\n# {description}\n{key} = {defaultValue}\n");
            return new ConfigEntry<T> { Value = line == null ? defaultValue : (T)Convert.ChangeType(line[1].Trim(), typeof(T)) };
        }
    }
}
