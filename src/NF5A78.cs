/*
 * Builds one aircraft definition by assigning fixed values to fields inherited from
 * AircraftDefinition, all inside a single parameterless constructor. Scalar fields, weapon
 * stations, the hitbox and local data arrays are set first. ApplyBaseSetup then runs, the
 * inherited lift, drag and thrust tables are filled from those arrays, and CalculateFromAvailable
 * is called last. thrstLimit and strat005 are the only tables created with new here, before
 * ApplyBaseSetup.
 */
using ValleRa.Math;
using ValleRa.Common;
public class NF5A78 : ValleRa.AircraftDefinition
{
    public NF5A78()
    {
        base.isOwner = true;
        base.simPath = "NF-5A_78";
        shortDisplayName = "NF-5A Freedom Fighter";
        nationality = ValleRa.Common.Nation.NETHERLANDS;
        yearIn = 1978;
        yearOut = 1985;
        datatag = 1;
        maxInt    = 12d;
        intervalFactor = 1d;
        gAccLimit = 0.5;
        lastZeroTime = 2d;
        zeroTime = 4d;
        cruiseSpeed = 150d;
        hasRadarWarning = true;
        hasCountermeasures = true;
        combatRange = 1326.9;
        dragFactor = 0.96;
        serviceCeiling = 19d;
        gLoadPitchMin = 4d;
        sustainedTurnRate = 8.83;
        description = "The NF-5A in 1978 is upgraded with RWR and decoy dispensers.";
        massKg   = 4324.7;
        fuelKg   = 1763.6;
        inertiaPitch = 32314.3;
        inertiaRoll = 4047.9;
        inertiaYaw = 36184.9;
        wingArea = 15.79;
        wingSpan = 7.86;
        meanChord = 2.01;
        gLoadPitchMax = 7.33;
        maxSpeedSeaLevel = 365.47;
        maxMach = 1.4;
        supersonicFactor = 0.942;
        engineThrust = 15500d;
        engineAfterburner = 14020.8;
        liftCoeff0 = -0.0432;
        liftCoeffAlpha = 5.9329;
        dragCoeff0 = 0.0175;
        pitchDampingCoeff = -48.4755;
        pitchMomentAlpha = -6.2348;
        rollDampingCoeff = -1.252;
        rollMomentBeta = -0.1558;
        yawDampingCoeff = -0.3461;
        yawMomentBeta = 0.1102;
        rollControlCoeff = 0.3529;
        yawControlCoeff = 0.0318;
        pitchControlCoeff = -2.9818;
        oswaldEfficiency = 0.614;
        flapDragCoeff = 0.2;
        maxAlphaDeg = 23.54;
        cornerSpeed = 232.05;
        landingSpeed = 177.12;
        avionicsLevel = 2d;
        // Sixteen entries, handed to setMachLiftDrag only after ApplyBaseSetup; the first six are
        // exactly 1.
        double[] cdMach = new double[] {1d,1d,1d,1d,1d,1d,1.014,1.03,1.048,1.054,2.571,0.699,2.629,2.401,2.244, 2.133};
		useThrustTables = true;
        // These scales are applied by MultiplyValues after the engMach and engAlt ratios are
        // loaded. For example, machThrustTable's first entry 1 becomes 38255.4, and its second
        // entry 0.979 becomes about 37452.0.
        machThrustScale = 38255.4;
        altitudeThrustScale = 26022.6;
        double[] cdAlpha = new double[] {1d, 0.913, 0.720, 0.562, 0.681, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.294, 0.259, 0.227, 0.200, 0.175, 0.154, 0.135, 0.118, 0.103, 0};
        double[] engMach = new double[] {1d,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,2.328,0};
        double[] engAlt = new double[] {1d,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.005,0.739,0.783,0.829,0.878,0.927,0.976,0};
        double[] strat004 = new double[] {1,1,1,1,1,0.985,0.961,0.931,0.895,0.895,0.676,0.676,0.676,0.676,0.676,0.676};
        double[] strat003 = new double[] {1.249,1.234,1.187,1.11,1,0.985,0.978,0.963,0.963,0.918,0.792,0.689,0.598,0.52,0.454};
        // strat000, strat005Data and cdAlpha each hold 29 entries. All three are loaded with the
        // same first two Set arguments, 609.6 and 0, so they share one grid.
        double[] strat000 = new double[] {1.074,1.082,1.091,1.101,1.112,1.124,1.138,1.152,1.168,1.185,1.203,1.223,1.244,1.266,1.29,1.315,1.342,1.37,1.4,1.4,1.4,1.4,1.4,1.4,1.194,0.985,0.957,0.917,0};
        thrstLimit = new Table1D();
        thrstLimit.Set(609.6, 0d, strat000, false);
        double[] strat005Data = new double[] {0.924,0.925,0.927,0.929,0.929,0.932,0.932,0.933,0.934,0.936,0.939,0.939,0.939,0.941,0.94,0.939,0.94,0.942,0.941,0.933,0.927,0.918,0.909,0.89,0,0,0,0,0};
        strat005 = new Table1D();
        strat005.Set(609.6, 0d, strat005Data, false);
        // The single weapon type allows 2 units, matching the two wep_locsB and two hb_locsB
        // entries, which pair by index. The pair is mirrored: x flips sign and the last angle
        // flips between 90 and -90.
        weaponTypeNamesB = new string[]{"AIM-9N"};
        weaponsMaxB = new int[]{2};
        wep_locsB = new Vector3D[2];
        wep_locsB[0] = new Vector3D(-4.076,-0.961,-0.213);
        wep_locsB[1] = new Vector3D( 4.076,-0.961,-0.213);
        hb_locsB = new Angles3D[2];
        hb_locsB[0] = new Angles3D(0, -1, 90);
        hb_locsB[1] = new Angles3D(0, -1, -90);
        weaponTypeNamesG = new string[] {"20MM_M39"};
        maxGShots = new int[] {2};
        // Two mirrored gun positions at x = ±0.28 go with maxGShots of 2.
        weaponPosG = new Vector3D[] { new Vector3D(-0.28, 6.16, 0.19), new Vector3D(0.28, 6.16, 0.19)};
        gunAmmo = 560;
        simpleWType = 2;
        simpleWCount = 6;
        gHitboxMin = new Vector3D(0.70d, -3.47d, 0.48d);
        gHitboxMax = new Vector3D(2.59d, 9.33d, 2.5d);
        setMaxCord = true;
		gunDispersion = 0.6d;
        // The two rows are scaled by π/180, the degree-to-radian factor, so a degree entry of 13.5
        // becomes about 0.2356.
        double[,] PoleData = new double[,]{{13.5,0},{14.5,1}};
        alphaLimitTable = new TablePair(PoleData, false);
        alphaLimitTable.MultiplyScale(0.017453292519943295);
        decoySalvoSize = 2d;
        decoyPosition = new Vector3D( 3.9d, -1.749d, -0.216d);
        nozzlePositions = new Vector3D[2];
        nozzlePositions[0] = new Vector3D(-0.28, -6.176, 0.227);
        nozzlePositions[1] = new Vector3D( 0.28, -6.176, 0.227);
        hasDragChute = true;
        // Runs after every scalar field above is assigned and before any inherited table below
        // receives Set.
        ApplyBaseSetup();
        setMachLiftDrag(cdMach);
        subsonicLiftFactor.Set(0.1, 0, strat004, false);
        supersonicLiftFactor.Set(0.1, 0, strat003, false);
        alphaDragTable.Set(609.6d, 0, cdAlpha, false);
        machThrustTable.Set(0.1, 0, engMach, false);
        // Scaling follows Set, so the stored ratios turn into scaled values in place.
        machThrustTable.MultiplyValues(machThrustScale);
        altitudeThrustTable.Set(0.1, 0, engAlt, false);
        altitudeThrustTable.MultiplyValues(altitudeThrustScale);
        // Called last, once all tables hold their final data.
        CalculateFromAvailable();
    }
}
