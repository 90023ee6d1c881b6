/*
 * Tests PlayerRegistration through a subclass whose abstract members return fixed values, and
 * watches its effects on the fyb60f0o statics and on SaveGame.saveText. Apply copies the player's
 * data and loads the save only once per player. UpdateProgress only moves the day forward and
 * reloads the save during the free days. The decoy test traces DecoyFlightModel one 0.02 s step at
 * a time: it starts from the launcher's velocity, is damped by 0.999 per step, falls under 9.81 of
 * gravity, and is marked for removal after about 200 steps.
 */
using System.Collections.Generic;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

public class RegistrationAndDecoyTests
{
    /// <summary>
    /// These fixed returns keep the tests on the base class's own logic.
    /// </summary>
    private class Registration : PlayerRegistration
    {
        public override bool Register(int code, int nameSeed, bool flag) { return true; }
        public override int GetRequiredImpressions(int firstValue, int secondValue) { return 0; }
        public override string GetLabel(int id) { return ""; }
        public override string GetProgressLabel() { return ""; }
        public override int GetTypeId() { return 0; }
        public override List<Nations.NationEnum> CreatePlayerCards(AircraftSpec owner, int cardId) { return null; }
    }

    [Fact]
    public void ApplyRegistersThePlayerAndLoadsItsSaveOnce()
    {
        var registration = new Registration { playerId = "pilot-1", progressDay = 5, freeDays = 3, realDaysPerGameDay = 2, saveData = "save A" };
        fyb60f0o.saveNeeded = false;
        // Apply copies progressDay into fyb60f0o.r1q73t6d, along with the player id and the days
        // ratio; it also loads saveData and sets saveNeeded.
        registration.Apply();
        Assert.Equal(5, fyb60f0o.r1q73t6d);
        Assert.Equal("pilot-1", fyb60f0o.playerId);
        Assert.Equal("save A", SaveGame.saveText);
        Assert.Equal(2, fyb60f0o.realDaysPerGameDay);
        Assert.True(fyb60f0o.saveNeeded);

        // The loaded save already belongs to this player: it is not loaded again.
        registration.saveData = "save B";
        registration.Apply();
        Assert.Equal("save A", SaveGame.saveText);
        // Day 5 is past the 3 free days.
        Assert.True(registration.IsPastFreeDays());
    }

    [Fact]
    public void ProgressOnlyMovesForwardAndFreeDaysReloadTheSave()
    {
        var registration = new Registration { playerId = "pilot-2", progressDay = 2, freeDays = 3, saveData = "save C" };
        fyb60f0o.r1q73t6d = 4;
        fyb60f0o.saveNeeded = false;
        SaveGame.saveText = null;
        // Day 2 is below the stored day 4, so nothing changes and no save is loaded.
        registration.UpdateProgress();
        Assert.Equal(4, fyb60f0o.r1q73t6d);
        Assert.False(fyb60f0o.saveNeeded);
        Assert.Null(SaveGame.saveText);

        // Day 3 of 3 free days is still free, and the save is loaded again.
        fyb60f0o.r1q73t6d = 1;
        // Day 3 is the last free day, since the limit is inclusive; day 4 is past it.
        registration.progressDay = 3;
        registration.UpdateProgress();
        Assert.Equal(3, fyb60f0o.r1q73t6d);
        Assert.True(fyb60f0o.saveNeeded);
        Assert.Equal("save C", SaveGame.saveText);
        Assert.False(registration.IsPastFreeDays());
        Assert.True(registration.IsDayPastFreeDays(4));
    }

    [Fact]
    public void DecoyFallsDampedAndIsRemovedAfterItsLifeTime()
    {
        var launcher = new RigidBody { position = new Vector3D(0, 0, 1000), velocity = new Vector3D(100, 50, 0) };
        var decoy = new DecoyFlightModel(launcher);
        // A single step: x is 100 × 0.999 × 0.02 = 1.998, and z falls by 9.81 × 0.02² = 0.003924,
        // so gravity acts before the move. The decoy's velocity is damped on its own copy.
        decoy.FixedUpdate(0.02);
        Vector3D p = decoy.GetPosition();
        Assert.Equal(100 * 0.999 * 0.02, p.x, 9);
        Assert.Equal(50 * 0.999 * 0.02, p.y, 9);
        Assert.Equal(1000 - 9.81 * 0.02 * 0.02, p.z, 9);
        // The launcher's own velocity is not damped with it.
        Assert.Equal(100, launcher.velocity.x);

        // After 199 steps (3.98 s) it is kept. By the 201st step it is marked for removal, and it
        // stays marked.
        for (int i = 0; i < 198; i++)
        {
            decoy.FixedUpdate(0.02);
        }
        Assert.False(decoy.removeNext);
        decoy.FixedUpdate(0.02);
        decoy.FixedUpdate(0.02);
        Assert.True(decoy.removeNext);
        decoy.FixedUpdate(0.02);
        Assert.True(decoy.removeNext);
    }
}
