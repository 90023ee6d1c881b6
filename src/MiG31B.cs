/*
 * Turns MiG31 into a later variant: base() runs the whole MiG31 setup, including its curves and
 * checkAoACritLimits. Names, years, yaw limit, missile names, sight, cost and payload penalty are
 * then overwritten, and initVariant is called last.
 */
using System;

/// <summary>
/// MiG-31B
/// </summary>
public class MiG31B : MiG31
{
    public MiG31B() : base()
    {
        this.showGui = false;

        this.sptr_shortName = "MiG-31B";
        this.sptr_name = "MiG-31B 'Foxhound'";

        this.year = 1990;
        this.yearOut = 2012;
        this.yawControlAuthorityVMax = 270;

        this.special_Bort_Designation = true;
        this.specialPylonName = "MiG-31B";

        this.sptr_description = "The MiG-31B is a version of the MiG-31 with upgraded avionics and in-flight refueling.";
        // Writes into the array MiG31 allocated for this object, leaving CANFS_count at 4 and 4.
        this.CANFS_list[0] = "AA-8B";
        this.CANFS_list[1] = "AA-9B";

        // Other data
        this.helmetSight = "RP-31A";
        this.operationalCostPerHour = 133300;

        this.diffPayloadPenalty = 60;

        this.initVariant();
    }

    public MiG31B(Int32 missionNumber) : this()
    {
        this.showGui = false;
        this.myMissionNumber = missionNumber;
    }
}
