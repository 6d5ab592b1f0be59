// Does the loader's and the game's part. Arguments: persistentID, clip, reserve, optional "run".
using Gear;
using Player;

new Interference_Weapon.EntryPoint().Load();
new MeleeFix.EntryPoint().Load();

var owner = new PlayerAgent();
owner.Inventory.AmmoInReserve = int.Parse(args[2]);
owner.Locomotion.IsRunning = args.Length > 3 && args[3] == "run";
var weapon = new BulletWeapon { ItemDataBlock = new() { persistentID = uint.Parse(args[0]) }, m_clip = int.Parse(args[1]), Owner = owner };
weapon.OnWield();
while (weapon.m_clip > 0)
{
    weapon.m_clip--;
    weapon.UpdateAmmoStatus();
}
new FirstPersonItemHolder { m_owner = owner }.MeleeAttackShortcut();
