/*
 * Checks the two plug-ins' patches against the stub game classes by capturing what the patched
 * calls print to the console and comparing it with the expected text. The static constructor
 * applies the patches once, before any test runs. Each test then builds its own PlayerAgent and
 * weapon or item holder, so tests share only the patches and the console output.
 */
using System;
using System.IO;
using Gear;
using Player;
using Xunit;

public class PluginTests
{
    // Loaded once, as the loader does: a second Load would patch twice.
    static PluginTests()
    {
        new Interference_Weapon.EntryPoint().Load();
        new MeleeFix.EntryPoint().Load();
    }

    /// <summary>
    /// Sends console output to a fresh writer, runs the call, then trims the trailing newline and
    /// joins the printed lines with commas. With no output, the result is "".
    /// </summary>
    static string Lines(Action call)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        call();
        return output.ToString().TrimEnd().Replace(Environment.NewLine, ",");
    }

    /// <summary>
    /// The expected text is empty in these cases: the clip still holds rounds, the id is 42, or a
    /// 5002 weapon has no reserve. ChangeState appears only in the running 5002 case, and an empty
    /// reserve with id 5001 gives DoReload.
    /// </summary>
    [Theory]
    [InlineData(5001u, 0, 0, false, false, "DoReload")]
    [InlineData(5001u, 0, 0, false, true, "DoReload")]
    [InlineData(5002u, 0, 30, true, false, "TryTriggerReloadAnimationSequence,ChangeState Stand False")]
    [InlineData(5003u, 0, 30, false, true, "TryTriggerReloadAnimationSequence")]
    [InlineData(5002u, 0, 0, true, false, "")]
    [InlineData(42u, 0, 30, true, false, "")]
    [InlineData(5001u, 1, 30, true, false, "")]
    [InlineData(5003u, 1, 30, true, false, "")]
    public void EmptyClipReloadsAfterAmmoUpdateOrWield(uint id, int clip, int reserve, bool running, bool wield, string expected)
    {
        var owner = new PlayerAgent();
        owner.Inventory.AmmoInReserve = reserve;
        owner.Locomotion.IsRunning = running;
        var weapon = new BulletWeapon { ItemDataBlock = new() { persistentID = id }, m_clip = clip, Owner = owner };
        // Calls OnWield when wield is true and UpdateAmmoStatus otherwise, so the same cases cover
        // both patched entry points.
        Assert.Equal(expected, Lines(wield ? weapon.OnWield : weapon.UpdateAmmoStatus));
    }

    [Fact]
    public void MeleeShortcutClearsWieldDelayAndWieldsMeleeFirst()
    {
        var holder = new FirstPersonItemHolder { m_owner = new PlayerAgent() };
        // The expected order shows that the wield delay is set to 0 and the melee slot requested
        // before the shortcut itself prints.
        Assert.Equal("SetWieldDelayOverride 0,WantsToWieldSlot MeleeAlt2 False,MeleeAttackShortcut", Lines(holder.MeleeAttackShortcut));
    }
}
