/*
 * Registers a BepInEx IL2CPP plugin whose Load applies every Harmony patch in this assembly.
 */
using BepInEx;
using BepInEx.Unity.IL2CPP;
using HarmonyLib;

namespace MeleeFix
{
    [BepInPlugin("com.Rensatia.MeleeFix", "MeleeFix", "1.0.0")]
    public class EntryPoint : BasePlugin
    {
        public override void Load() => new Harmony("com.Rensatia.MeleeFix").PatchAll();
    }
}
