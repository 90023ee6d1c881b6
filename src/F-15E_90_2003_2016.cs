/*
 * Adds three F-15E variants in a chain on top of AdverseCombatWingspan. Each constructor runs its
 * base first, then overwrites dates, radar, missile names or description, and then calls
 * query_TEX_Paths.
 */
using ValleRa.Math;

public class F_15E_90 : AdverseCombatWingspan
{
    public F_15E_90() : base()
    {
        simpleType = "F-15E_03";

        introductionDate = 2003;
        retirementDate = 2016;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;
        exteriorModelFileName = "F-15E";

        // Writes into the inherited missileTypes by index, so the base constructor must leave it
        // holding at least two entries.
        missileTypes[0] = "AIM-9X";
        missileTypes[1] = "AIM-120C";
        query_TEX_Paths();
    }
}
public class F_15E_90_11 : F_15E_90
{
    public F_15E_90_11() : base()
    {
        simpleType = "F-15E_11";

        introductionDate = 2011;
        retirementDate = 2050;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;
        exteriorModelFileName = "F-15E";

        radarName = "APG-82(V)1";
        radarMaxDetectionRange = 194460d;
        radarType = 3;
        query_TEX_Paths();
    }
}
public class F_15E_90_16 : F_15E_90_11
{
    public F_15E_90_16() : base()
    {
        playerOption = false;
        simpleType = "F-15E_16";

        introductionDate = 2016;
        retirementDate = 2050;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;
        exteriorModelFileName = "F-15E";

        description = "The F-15E upgraded with the latest weapons and avionics.";

        missileTypes[0] = "AIM-9X";
        missileTypes[1] = "AIM-120D";
        query_TEX_Paths();
    }
    /// <summary>
    /// Runs the parameterless chain first, then sets ID last.
    /// </summary>
    public F_15E_90_16(int id) : this()
    {
        playerOption = false;
        this.ID = id;
    }
}
