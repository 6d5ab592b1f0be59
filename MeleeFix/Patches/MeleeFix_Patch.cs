/*
 * Before FirstPersonItemHolder.MeleeAttackShortcut runs, this prefix zeroes the local inventory's
 * wield delay override and asks the owner's Sync to wield the MeleeAlt2 slot.
 */
using HarmonyLib;

namespace MeleeFix.Patches
{
    [HarmonyPatch]
    internal static class MeleeFix_Patch
    {
        /// <summary>
        /// Found by PatchAll in EntryPoint.Load.
        /// </summary>
        [HarmonyPatch(typeof(FirstPersonItemHolder), nameof(FirstPersonItemHolder.MeleeAttackShortcut))]
        [HarmonyPrefix]
        public static void MeleeAttackShortcut__Prefix(FirstPersonItemHolder __instance)
        {
            __instance.m_inventoryLocal.SetWieldDelayOverride(0f);
            __instance.m_owner.Sync.WantsToWieldSlot(
						Player.InventorySlot.MeleeAlt2,
						false
            );
        }
    }
}
