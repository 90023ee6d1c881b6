/*
 * Sets up the MiG-35 with the same constructor sequence as MiG29SMT. Scalar fields, local tables,
 * weapon, hardpoint and gun data and Vy_fuh come first, followed by initCommon,
 * createUnevenDensityArray, five curve Set calls, Mach curve scaling and checkAoACritLimits. The
 * mission-number constructor runs all of that through this() before storing the number.
 */
using System;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-35 
/// </summary>
public class MiG35 : AircraftFlightModel
{
    /// <summary>
    /// base() completes first, so each assignment here overrides the base value. wingsweep,
    /// maxFuelFrontal and maxFuelTailSum are read later in this constructor, so they must stay
    /// assigned before those reads.
    /// </summary>
    public MiG35() : base()
    {
        this.showGui = false;

        this.sptr_shortName = "MiG-35";
        this.sptr_name = "MiG-35 'Fulcrum-F'";

        this.radarList = RadarDatabase.RadarList.RUSSIA_NEW;
        this.year = 2018;
        this.yearOut = 2050;

        this.actNoOfVersion = 1;

        this.LRIS = true;
        this.AG_Laser_Range = 1.4;

        this.YRUD_boost = 11.0;
        this.cornerSpeed = 195.48872;
        this.MaxRollVelFromAircraftG = 9.0;
        this.dayCombatOnly = 0.5;
        this.pylonUpdateTimeReq = 10;
        this.newGunSightTimeReq = 10;
        this.abs_ceiling = 17500;
        this.yawControlAuthorityVMax = 210;
        this.yawControlAuthorityFalloff = 800;
        this.Cy_max_basic = 0.77;
        this.rollStabilityMinAoa_deg = 21f;
        this.rollStabilityMaxAoa_deg = 4f;
        this.climbMaxSpeed = 9.7;
        this.sptr_description = "The MiG-35 is an advanced development of the MiG-29.";
        this.GW_empty_weight = 11000.0;
        this.fuelFracW = 4980.0;
        this.maxG = 131238.9;
        this.thrustMilitary = 84298.3;
        this.GW_MTO = 28019.4;
        this.startSensAZ = 38;
        this.wingspan_m = 12.00;
        this.AN_wingspan = 3.17;
        this.tyre_friction = 10f;
        this.landingGearSpeed = 402.78;
        this.maxGForceAtVne = 2.26;
        this.crashWeight = 0.980;
        this.maxRollAngularVelocity_degFromGForce = 17678.4;
        this.AN_CY_a0 = -0.093;
        this.AN_CY_a1 = 5.0251;
        this.AN_CY_a2 = 0.0108;
        this.AN_CY_a3 = -35.06;
        this.AN_CZ_a0 = -3.9065;
        this.AN_CZ_a1 = -0.5113;
        this.AN_CM_a1 = -0.0266;
        this.AN_CM_a2 = -0.3296;
        this.AN_CM_a3 = 0.0118;
        this.AN_CM_a4 = 0.0718;
        this.AN_CY0 = -0.0006;
        this.AN_wing_CZ_0 = -0.8602;
        this.AN_wing_CZ_A = 0.85;
        this.AN_wing_K_A = 0.08;
        this.wingsweep = 29.40;
        this.Width_m = 290;
        this.length_m = 231.6;
        this.maxAileronInput = 3f;
        // 24 entries, the first six equal to 1, one fewer than the MiG29SMT table; it reaches the
        // object through createUnevenDensityArray.
        Double[] maxaoa_table_array = { 1, 1, 1, 1, 1, 1, .971, .983, .991, .991, 2.869, 2.895, 2.929, 2.961, 2.870, 2.741, 2.607, 2.494, 2.403, 2.327, 2.263, 2.202, 2.148, 2.099 };
        this.rollStabilityIsMaxAoaDependent = true;
        this.maxFuelFrontal = 176519.8;
        this.maxFuelTailSum = 105869.4;

        // CxMinTable holds 32 entries and the two Mach tables hold 25 each, all ending in 0.
        Double[] CxMinTable = { 1, .94, .883, .829, .777, .727, .68, .636, .593, .553, .515, .479, .444, .412, .382, .353, .326, .3, .277, .25, .227, .206, .187, .17, .155, .14, .128, .116, .105, .096, .087, 0 };
        Double[] CxMCurveTable = { 1, .98, .98, .99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 0 };
        Double[] CyTable = { 1, .974, .957, .965, .983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 0 };
        Double minDragFactor = 0;
        Double minDragAoA_deg = .1;

        // 24 entries; the trailing comma adds no element in a C# array initializer.
        Double[] CoefficientClAlpha_table_array = { 1, 1, 1, 1, 1, 1, .980, .954, .922, .922, .766, .766, .766, .766, .766, .766, .766, .766, .766, .766, .766, .766, .766, .766, };
        Double minLiftFactor = 0;
        Double minLiftAoA_deg = .1;

        Double[] CoefficientInduced_array = { 1.079, 1.075, 1.060, 1.035, 1, .996, .979, .957, .934, .939, .794, .761, .731, .706, .685, .669, .655, .644, .638, .628, .624, .620, .617, .613 };

        // Names and counts line up by index: AA-11D with 2, AA-12B with 6.
        this.CANFS_list = new string[] { "AA-11D", "AA-12B" };
        this.CANFS_count = new Int32[] { 2, 6 };

        // setup payload stuff
        this.hardpointPointCoords = new Vector3D[8]
        {
                new Vector3D( -4.842, -2.566, -0.378 ),  new Vector3D( 4.842, -2.566, -0.378 ), new Vector3D( -4.224, -1.805, -0.353 ), new Vector3D( 4.224, -1.805, -0.353 ),
                new Vector3D( -3.593, -1.225, -0.353 ),  new Vector3D( 3.593, -1.225, -0.353  ),
                new Vector3D(  -2.676, -0.519, -0.308 ), new Vector3D( 2.676, -0.519, -0.308 )
        };

        this.gunsInInternalLeftPod = new String[1] { "30MM_GSH301" };
        this.gunsInInternalRightPod = new Int32[1] { 1 };

        this.cannonDirectionLeft = new Vector3D[1] { new Vector3D(-.56, 4.98, .09) };
        this.gsh301AmmoCount = 150;

        // Other data
        this.helmetSight = "Zhuk-A";
        this.operationalCostPerHour = 160000;

        this.globalHardpointsNum = 6;

        this.rtrStrengthMax = 3;
        this.rtrStrengthDefault = 3;

        this.FLIRpos = new Vector3D(1.359, -4.348,-.173);
        this.diffPayloadPenalty = 80;

        this.parasiticDragAreaDif = new Vector3D(2.59, 0, -9.66);
        this.nvgInstalled = true;
        this.engine_default_supercharger_switch = 1.2;
        // Rows (10, 0) and (wingsweep - 2, 1); with wingsweep at 29.40 the second row is (27.40,
        // 1). The next line scales the table by Math.PI / 180.0, about 0.0174533.
        this.Vy_fuh = new TablePair(new Double[,] { { 10, 0 }, { wingsweep - 2, 1 } }, false);
        this.Vy_fuh.MultiplyScale(Math.PI / 180.0);
        this.pilotSpine = 2;

        this.MASS_point = new Vector3D(5.908, -4.173, 0.009);
        this.jammerPodCoords = new Vector3D[] {new Vector3D(-.838, -5.57, -0.0),new Vector3D(.838, -5.57, -0.0)};

        // Runs after every field is set and before the AoA table and curves are loaded.
        this.initCommon();

        this.createUnevenDensityArray(maxaoa_table_array);
        this.liftSlopeCurve.Set(
            minDragAoA_deg,
            minDragFactor,
            CoefficientClAlpha_table_array,
            false
        );
        this.inducedDragCurve.Set(
            minLiftAoA_deg,
            minLiftFactor,
            CoefficientInduced_array,
            false
        );
        this.minDragCurve.Set(
            609.6,
            0.0,
            CxMinTable,
            false
        );
        this.machDragCurve.Set(
            0.1,
            0.0,
            CxMCurveTable,
            false
        );
        // Reads maxFuelFrontal, 176519.8 here, after Set on the same curve; machLiftCurve below is
        // scaled the same way by maxFuelTailSum, 105869.4.
        this.machDragCurve.MultiplyValues(this.maxFuelFrontal);
        this.machLiftCurve.Set(
            0.1,
            0f,
            CyTable,
            false
        );
        this.machLiftCurve.MultiplyValues(this.maxFuelTailSum);
        this.internalGun_loyalWingman = -1;
        // Last step, after all five curves are set and scaled.
        this.checkAoACritLimits();
    }

    /// <summary>
    /// this() runs the full setup; only the mission number is added.
    /// </summary>
    public MiG35(Int32 missionNumber) : this()
    {
        this.showGui = false;
        this.myMissionNumber = missionNumber;
    }
}
