// Stand-in for the BepInEx IL2CPP loader, which is not here: only what the plug-ins use.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
    public class BepInProcess : Attribute
    {
        public BepInProcess(string processName) { }
    }
}
namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}
