/*
 * Defines a two-seat aircraft entry and its upgraded form. RafaleB's constructor assigns the full
 * set of inherited fields, then calls ApplyBaseSetup, loads the lookup tables and finishes with
 * CalculateFromAvailable. RafaleB18 relies on C# running RafaleB's parameterless constructor
 * first. It then edits the inherited weapon arrays in place, overrides the avionics fields and
 * calls upgrade18. Each class also has an int overload that chains to its own parameterless
 * constructor and then stores variantIndex.
 */
using ValleRa.Math;
using ValleRa.Common;

public class RafaleB : ValleRa.AircraftDefinition
{
	public RafaleB()
	{
		base.isOwner = false;
        base.simPath = "RafaleB";
        shortDisplayName = "Rafale B";
        nationality = ValleRa.Common.Nation.FRANCE;
        yearIn = 2006; 
        yearOut = 2012;
        datatag = 0;        
        externalsRequired = true;
        maxInt    = 12d;
        miCycles  = 1.5;
        minEASMS  = 11d;
        gAccLimit = 0.5;
        lastZeroTime = 10d;
        zeroTime = 10d;
        mtoWeightLb = 24500d;
        cruiseSpeed = 270d;
        // crewCount is set here but not in RafaleC.
        crewCount = 2;
        hasRadar = true;
        combatRange = 6111d;
        dragFactor = 0.78;
        serviceCeiling = 20d;
        gLoadPitchMin = 4d;
        sustainedTurnRate = 9.7;
        description = "The Rafale B ('B'for biplace, two-seater) is a strike and recon version of the Rafale.";
        // The mass is RafaleC's 9850 scaled by about 1.0457. The three inertias use the same
        // ratio: 82912.8 × 1.0457 ≈ 86700.7.
        massKg = 10300d;
        fuelKg = 4700d;
        inertiaPitch = 86700.7;
        inertiaRoll = 21251.4;
        inertiaYaw = 118305.8;
        wingArea = 45.7;
        wingSpan = 10.8;
        meanChord = 4.23;
        gLoadPitchMax = 9d;
        maxSpeedSeaLevel = 386.11;
        maxMach = 1.8;
        supersonicFactor = 1.4;
        engineThrust = 19810d;
        // engineAfterburner is assigned here, while RafaleC leaves it unset.
        engineAfterburner = 20116.8;
        liftCoeff0 = 0d;
        liftCoeffAlpha = 3.6428;
        dragCoeff0 = 0.0148;
        pitchDampingCoeff = -1.753;
        pitchMomentAlpha = -0.112;
        rollDampingCoeff = -0.4796;
        rollMomentBeta = -0.0073;
        yawDampingCoeff = -0.2235;
        yawMomentBeta = 0.0225;
        rollControlCoeff = 0.035;
        yawControlCoeff = 0.0044;
        pitchControlCoeff = -0.652;
        oswaldEfficiency = 0.82;
        flapDragCoeff = 0.08;
        maxAlphaDeg = 30.91;
        cornerSpeed = 270d;
        landingSpeed = 231.6;
        avionicsLevel = 3d;
        // cdMach has 20 entries, cdAlpha 36, and engMach and engAlt 21 each. These arrays match
        // RafaleC's value for value, so an edit to one class's data needs the same edit in the
        // other.
        double[] cdMach = new double[] {1d,1d,1d,1d,1d,1d,1.044,1.069,1.098,1.098,1.689,0.422,1.865,1.908,1.902,1.885,1.827,1.773,1.718,1.668};
		useThrustTables = true;
        // Worked example: machThrustTable's second ratio 0.980 becomes 151242 × 0.980 = 148217.16.
        // altitudeThrustTable's 0.974 becomes about 97484.35.
        machThrustScale = 151242d;
        altitudeThrustScale = 100086.6;
        double[] cdAlpha = new double[] {1d,0.940,0.883,0.829,0.777,0.727,0.680,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.300,0.277,0.250,0.227,0.206,0.187,0.170,0.155,0.140,0.128,0.116,0.105,0.096,0.087,0.079,0.072,0.065,0.059,0};
        double[] engMach = new double[] {1d,0.980,0.980,0.990,1.020,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.970,2.192,2.424,2.505,2.616,2.727,2.848,2.990,0};
        double[] engAlt = new double[] {1d,0.974,0.957,0.965,0.983,1.017,1.070,1.139,1.226,1.357,1.496,1.678,1.896,2.148,2.400,2.443,2.487,2.530,2.583,2.643,0};
        double[] strat004 = new double[] {0.975,0.977,0.981,0.989,1,1,1,1,1,1,1,1,1,1,0.917,0.847,0.792,0.743,0.698,0.659};
        double[] strat003 = new double[] {1.271,1.254,1.203,1.119,1,0.985,0.978,0.963,0.963,0.978,0.970,0.844,0.733,0.637,0.556,0.496,0.444,0.400,0.378,0.341};
        // The per-type limits 4 + 4 total 8, matching the lengths of wep_locsB, hb_locsB and
        // canAim9IR, which line up index by index. Each even/odd pair mirrors x, and where an
        // angle is nonzero, its sign flips as well.
        weaponTypeNamesB = new string[]{"MICA-IR", "MICA-EM"};
        weaponsMaxB = new int[]{4, 4};
        wep_locsB = new Vector3D[8];
        wep_locsB[0] = new Vector3D( -4.359,-2.192,-0.665);
        wep_locsB[1] = new Vector3D( 4.359,-2.192,-0.665);
        wep_locsB[2] = new Vector3D( -5.52,-3.087,-0.308);
        wep_locsB[3] = new Vector3D( 5.52,-3.087,-0.308);
        wep_locsB[4] = new Vector3D( -3.281,-1.565,-0.57);
        wep_locsB[5] = new Vector3D( 3.281,-1.565,-0.57);
        wep_locsB[6] = new Vector3D( -1.349,-2.473,-0.473);
        wep_locsB[7] = new Vector3D( 1.349,-2.473,-0.473);
        hb_locsB = new Angles3D[8];
        hb_locsB[0] = new Angles3D(0, 0, 0);
        hb_locsB[1] = new Angles3D(0, 0, 0);
        hb_locsB[2] = new Angles3D(0, -2, 90);
        hb_locsB[3] = new Angles3D(0, -2, -90);
        hb_locsB[4] = new Angles3D(0, 0, 0);
        hb_locsB[5] = new Angles3D(0, 0, 0);
        hb_locsB[6] = new Angles3D(-3.5f, -1.5f, 40f);
        hb_locsB[7] = new Angles3D(3.5f, -1.5f, -40f);
        // canAim9IR is true for stations 0 to 5 and false for stations 6 and 7.
        canAim9IR = new bool[]{true, true, true, true, true, true, false, false};
        weaponTypeNamesG = new string[] {"30MM_GIATM791"};
        maxGShots = new int[] {1};
        gunAmmo = 125;
        weaponPosG = new Vector3D[] { new Vector3D(1.415, 1.686, -0.149) };
        radarName = "RBE2";
        radarRange = 130000d;
        radarLevel = 2;
        simpleWType = 2;
        radarScanAngle = 80d;
        // simpleWCount is 9 here, against 6 in RafaleC.
        simpleWCount = 9;
        gHitboxMin = new Vector3D(1.37d, -4.32d, 0.21d);
        gHitboxMax = new Vector3D(2.59d, 0d, 9.66d);
        setMaxCord = true;
        heatCapacity = 0.1d;
        wantsToJetti = 0.7;
        // The second breakpoint depends on maxAlphaDeg, so this line has to stay after that field
        // is assigned. Worked example: 30.91 − 2 = 28.91, which becomes about 0.5046 after the
        // π/180 scaling.
        double[,] PoleData = new double[,]{{10d,0},{maxAlphaDeg-2,1}};
        alphaLimitTable = new TablePair(PoleData, false);
        alphaLimitTable.MultiplyScale(0.017453292519943295);
        decoySalvoSize = 2d;
        decoyPosition = new Vector3D( 5.288d, -3.956d, -0.257d);
        nozzlePositions = new Vector3D[2];
        nozzlePositions[0] = new Vector3D(-0.613, -6.25, 0.2);
        nozzlePositions[1] = new Vector3D( 0.613, -6.25, 0.2);
        // Called after all fields are set and before the inherited tables receive Set.
        ApplyBaseSetup();
        setMachLiftDrag(cdMach);
        subsonicLiftFactor.Set(0.1, 0, strat004, false);
        supersonicLiftFactor.Set(0.1, 0, strat003, false);
        alphaDragTable.Set(609.6d, 0, cdAlpha, false);
        machThrustTable.Set(0.1, 0, engMach, false);
        machThrustTable.MultiplyValues(machThrustScale);
        altitudeThrustTable.Set(0.1, 0, engAlt, false);
        altitudeThrustTable.MultiplyValues(altitudeThrustScale);
        // Runs last, after every table is filled and scaled.
        CalculateFromAvailable();
	}

	/// <summary>
	/// this() performs the whole setup first, and only then is variantIndex stored. isOwner is
	/// reassigned the same false value.
	/// </summary>
	public RafaleB(int variantIndex) : this()
	{
		base.isOwner = false;
		this.variantIndex = variantIndex;
	}
}

/// <summary>
/// With no explicit base call, RafaleB() runs in full first, including CalculateFromAvailable.
/// Every assignment in this body therefore lands after that calculation, and only upgrade18 runs
/// after them.
/// </summary>
public class RafaleB18 : RafaleB
{
    public RafaleB18()
    {
        base.isOwner = false;
        base.simPath = "RafaleB_18";
        yearIn = 2018;
        yearOut = 2050;
        datatag = 1;
        hasRadarWarning = true;
        hasCountermeasures = true;
        upgradedFrom = "RafaleB";
        description = "The Rafale B upgraded to 'F3R' standard with more advanced avionics and weapons.";
        // Edits arrays that RafaleB created, changing only the second type name. The new limits 2
        // + 6 still total the 8 stations.
        weaponTypeNamesB[1] = "Meteor";
        weaponsMaxB[0] = 2;
        weaponsMaxB[1] = 6;
        // Stations 0–1 take the outer positions that RafaleB puts at 2–3. Stations 2–3 take the
        // inner pair, with z at -0.674 instead of -0.665.
        wep_locsB[0] = new Vector3D(-5.52,-3.087,-0.308);
        wep_locsB[1] = new Vector3D( 5.52,-3.087,-0.308);
        wep_locsB[2] = new Vector3D( -4.359,-2.192,-0.674);
        wep_locsB[3] = new Vector3D( 4.359,-2.192,-0.674);
        // Lowers stations 4–7 by 0.009; for example, -0.57 becomes -0.579 and -0.473 becomes
        // -0.482.
        wep_locsB[4].z -= 0.009;
        wep_locsB[5].z -= 0.009;
        wep_locsB[6].z -= 0.009;
        wep_locsB[7].z -= 0.009;
        // Moves the ±90 angles to stations 0–1 so they follow the outer positions. canAim9IR is
        // left as RafaleB set it.
        hb_locsB[0] = new Angles3D(0, -2, 90);
        hb_locsB[1] = new Angles3D(0, -2, -90);
        hb_locsB[2] = new Angles3D(0, 0, 0);
        hb_locsB[3] = new Angles3D(0, 0, 0);
        radarName = "RBE-2AA";
        radarRange = 195000d;
        radarLevel = 3;
        simpleWType = 3;
        radarScanAngle = 90d;
        // Called after all of the overrides above.
        upgrade18();
    }

    /// <summary>
    /// this() reaches RafaleB() rather than RafaleB(int), so variantIndex is stored only by this
    /// body.
    /// </summary>
    public RafaleB18(int variantIndex) : this()
    {
        base.isOwner = false;
        this.variantIndex = variantIndex;
    }
}
