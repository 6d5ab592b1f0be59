// Stand-in for the game's assembly, which is not here: only what the plug-ins use. What they make
// act prints its name and arguments; the patched methods are virtual so that the patches take hold.
using System;
using GameData;
using Player;

namespace GameData
{
    public class ItemDataBlock
    {
        public uint persistentID;
    }
}
namespace Player
{
    public enum InventorySlot { MeleeAlt2 }
    public class PlayerAgent
    {
        public PlayerInventory Inventory = new();
        public PlayerLocomotion Locomotion = new();
        public PlayerSync Sync = new();
    }
    public class PlayerInventory
    {
        public int AmmoInReserve;
        public bool CanReloadCurrent() => AmmoInReserve > 0;
        /// <summary>
        /// In this stub DoReload only prints; the game's inventory actually reloads the weapon.
        /// </summary>
        public void DoReload() => Console.WriteLine("DoReload");
        public void SetWieldDelayOverride(float delay) => Console.WriteLine($"SetWieldDelayOverride {delay}");
    }
    public class PlayerLocomotion
    {
        public enum PLOC_State { Stand }
        public bool IsRunning;
        /// <summary>
        /// IsRunning stays unchanged here, unlike the game, so a running owner still counts as
        /// running after being set to Stand.
        /// </summary>
        public void ChangeState(PLOC_State state, bool force) => Console.WriteLine($"ChangeState {state} {force}");
    }
    public class PlayerSync
    {
        public void WantsToWieldSlot(InventorySlot slot, bool force) => Console.WriteLine($"WantsToWieldSlot {slot} {force}");
    }
}
namespace Gear
{
    public class BulletWeapon
    {
        public ItemDataBlock ItemDataBlock;
        public int m_clip;
        public PlayerAgent Owner;
        public PlayerInventory m_inventory => Owner.Inventory;
        /// <summary>
        /// Empty here, so a test sees only the patch's output; the game's own ammo update runs
        /// first there.
        /// </summary>
        public virtual void UpdateAmmoStatus() { }
        public virtual void OnWield() { }
        public void TryTriggerReloadAnimationSequence() => Console.WriteLine("TryTriggerReloadAnimationSequence");
    }
}
public class FirstPersonItemHolder
{
    public PlayerAgent m_owner;
    public PlayerInventory m_inventoryLocal => m_owner.Inventory;
    public virtual void MeleeAttackShortcut() => Console.WriteLine("MeleeAttackShortcut");
}
