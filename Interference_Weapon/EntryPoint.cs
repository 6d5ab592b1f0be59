/*
 * Harmony postfixes on BulletWeapon reload an empty clip automatically, but only for weapons whose
 * item persistent ID is 5001, 5002, 5003 or 5005. Both hooks call the same DoReload check after
 * the original method has run. Load applies every patch in this assembly when the plugin starts.
 */
using BepInEx;
using BepInEx.Unity.IL2CPP;
using Gear;
using HarmonyLib;
using Player;

namespace Interference_Weapon
{
    [HarmonyPatch(typeof(BulletWeapon))]
    static class Inject_BulletWeapon
    {
        /// <summary>
        /// Runs after each ammo status update, so a clip emptied by firing reloads without input.
        /// </summary>
        [HarmonyPostfix]
        [HarmonyPatch(nameof(BulletWeapon.UpdateAmmoStatus))]
        static void Post_UpdateAmmoStatus(BulletWeapon __instance)
        {
            DoReload(__instance);
        }
        /// <summary>
        /// Covers wielding a weapon whose clip is already empty.
        /// </summary>
        [HarmonyPostfix]
        [HarmonyPatch(nameof(BulletWeapon.OnWield))]
        static void Post_Wield(BulletWeapon __instance)
        {
            DoReload(__instance);
        }
        static void DoReload(BulletWeapon weapon)
        {
            // IDs 5001 and 5005 reload through the owner's inventory.
            if (weapon.m_clip == 0 && (weapon.ItemDataBlock.persistentID == 5001 || weapon.ItemDataBlock.persistentID == 5005))
            {
                weapon.Owner.Inventory.DoReload();
            }
            else if(weapon.m_clip == 0 && (weapon.ItemDataBlock.persistentID == 5002 || weapon.ItemDataBlock.persistentID == 5003) && weapon.m_inventory.CanReloadCurrent())
            {
                // IDs 5002 and 5003 start only the reload animation, and only when the inventory
                // reports a reload is possible; a running owner is switched to standing.
                weapon.TryTriggerReloadAnimationSequence();
                if (weapon.Owner.Locomotion.IsRunning)
                {
                    weapon.Owner.Locomotion.ChangeState(PlayerLocomotion.PLOC_State.Stand, false);
                }
            }
        }


    }
    [BepInPlugin("Galvatec.Endlessinferno-Weapon", "Plugin for Endlessinferno Weaponpack", "1.1.0.0")]
    [BepInProcess("GTFO.exe")]
    public class EntryPoint : BasePlugin
    {
        public override void Load()
        {
            new Harmony("Interference.Weapon.Harmony").PatchAll();
        }


    }
}
