/*
 * Sets up one aircraft type by assigning inherited fields in a constructor chain rooted in
 * AircraftFlightModel. The parameterless constructor first fills scalar settings and weapon,
 * hardpoint and gun data, then calls initCommon. It then passes a max-AoA table to
 * createUnevenDensityArray, loads five curve objects from local tables, scales the two Mach curves
 * by maxFuelFrontal and maxFuelTailSum, and finishes with checkAoACritLimits. The mission-number
 * constructor reuses that whole sequence through this() and then stores the number.
 */
using System;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-29SMT aircraft
/// </summary>
public class MiG29SMT : AircraftFlightModel
{
    /// <summary>
    /// base() runs before any line here, so each assignment overrides the value the base set.
    /// Scalars are assigned first because later steps read them: wingsweep feeds Vy_fuh, and
    /// maxFuelFrontal and maxFuelTailSum scale the Mach curves.
    /// </summary>
    public MiG29SMT() : base()
    {
        this.showGui = false;

        this.sptr_shortName = "MiG-29SMT";
        this.sptr_name = "MiG-29SMT 'Fulcrum-E'";

        this.actNoOfVersion = 1;

        this.radarList = RadarDatabase.RadarList.RUSSIA_NEW;
        this.year = 2008;
        this.yearOut = 2020;

        this.LRIS = true;
        this.AG_Laser_Range = 1.5;
        this.dayCombatOnly = 0.5;
        this.pylonUpdateTimeReq = 10;
        this.newGunSightTimeReq = 10;
        this.yawControlAuthorityVMax = 270;
        this.abs_ceiling = 18000;
        this.yawControlAuthorityFalloff = 800;
        this.Cy_max_basic = 0.77;
        this.rollStabilityMinAoa_deg = 21f;
        this.rollStabilityMaxAoa_deg = 4f;
        this.climbMaxSpeed = 9.7;
        this.sptr_description = "The MiG-29SMT is an upgrade package to the MiG-29 offered originally for export.";
        this.GW_empty_weight = 11600.0;
        this.fuelFracW = 3304.2;
        this.thrustMilitary = 88896.4;
        this.GW_MTO = 26480;
        this.maxG = 131810.4;
        this.startSensAZ = 38;
        this.wingspan_m = 11.36;
        this.AN_wingspan = 3.35;
        this.tyre_friction = 9f;
        this.landingGearSpeed = 416.67;
        this.maxGForceAtVne = 2.302;
        this.crashWeight = 0.98;
        this.maxRollAngularVelocity_degFromGForce = 17678.4;
        this.AN_CY_a0 = -0.0586;
        this.AN_CY_a1 = 4.8933;
        this.AN_CY_a2 = 0.0118;
        this.AN_CY_a3 = -28.374;
        this.AN_CZ_a0 = -3.3953;
        this.AN_CZ_a1 = -0.5097;
        this.AN_CM_a1 = -0.0304;
        this.AN_CM_a2 = -0.3018;
        this.AN_CM_a3 = 0.0142;
        this.AN_CM_a4 = 0.0777;
        this.AN_CY0 = 0.0014;
        this.AN_wing_CZ_0 = -0.968;
        this.AN_wing_CZ_A = 0.85;
        this.AN_wing_K_A = 0.11;
        this.wingsweep = 29.46;
        this.Width_m = 270;
        this.length_m = 231.6;
        this.maxAileronInput = 3f;
        // A local with 25 entries, the first six equal to 1; it reaches the object only through
        // createUnevenDensityArray, which is called after initCommon.
        Double[] maxaoa_table_array = { 1, 1, 1, 1, 1, 1, .971, .984, .993, .992, 3.057, 3.082, 3.114, 3.146, 3.041, 2.881, 2.725, 2.599, 2.498, 2.413, 2.342, 2.275, 2.216, 2.162, 2.113 };
        this.rollStabilityIsMaxAoaDependent = true;
        this.maxFuelFrontal = 162780;
        this.maxFuelTailSum = 99908.8;

        // CxMinTable holds 33 entries and the two Mach tables hold 26 each, all ending in 0; each
        // table goes to a curve's Set call below, not to a field.
        Double[] CxMinTable = { 1, .94, .883, .829, .777, .727, .68, .636, .593, .553, .515, .479, .444, .412, .382, .353, .326, .3, .277, .25, .227, .206, .187, .17, .155, .14, .128, .116, .105, .096, .087, .079, 0 };
        Double[] CxMCurveTable = { 1, .98, .98, .99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 0 };
        Double[] CyTable = { 1, .974, .957, .965, .983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 0 };
        Double minDragFactor = 0;
        Double minDragAoA_deg = .1;

        Double[] CoefficientClAlpha_table_array = { 1, 1, 1, 1, 1, 1, .981, .952, .916, .916, .754, .754, .754, .754, .754, .754, .754, .754, .754, .754, .754, .754, .754, .754, .754 };
        Double minLiftFactor = 0;
        Double minLiftAoA_deg = .1;

        Double[] CoefficientInduced_array = { 1.042, 1.039, 1.032, 1.019, 1, .998, .981, .954, .924, .926, .763, .746, .731, .718, .707, .699, .692, .687, .684, .679, .677, .675, .673, .671, .671 };

        // Both arrays hold two entries that line up by index, AA-11C with 2 and AA-12 with 4, so
        // edit them together.
        this.CANFS_list = new string[] { "AA-11C", "AA-12" };
        this.CANFS_count = new Int32[] { 2, 4 };

        // Six points in mirrored pairs: each even index has a negative x, and the next index has
        // the same y and z with a positive x, such as -3.730 and 3.730 at indexes 0 and 1.
        this.hardpointPointCoords = new Vector3D[6]
        {
            new Vector3D(-3.730, -1.595, -0.322),
            new Vector3D( 3.730, -1.595, -0.322),
            new Vector3D(-3.160, -1.125, -0.299),
            new Vector3D( 3.160, -1.125, -0.299),
            new Vector3D(-2.510, -0.465, -0.425),
            new Vector3D( 2.510, -0.465, -0.425)
        };

        this.allowsPointExtension = new bool[6]
        {
            true, true, true, true, true, true
        };

        this.gunsInInternalLeftPod = new String[1] { "30MM_GSH301" };
        this.gunsInInternalRightPod = new Int32[1] { 1 };

        this.cannonDirectionLeft = new Vector3D[1] { new Vector3D(-.56, 4.98, .09) };
        this.gsh301AmmoCount = 150;

        // Other data
        this.helmetSight = "Zhuk-ME";
        this.operationalCostPerHour = 120000;

        this.globalHardpointsNum = 6;

        this.rtrStrengthMax = 2;
        this.rtrStrengthDefault = 2;

        this.FLIRpos = new Vector3D(1.71, -0.91, 0.53);
        this.diffPayloadPenalty = 50;
        this.parasiticDragAreaDif = new Vector3D(2.59, 0, 9.66);
        this.nvgInstalled = true;
        // Two rows, (10, 0) and (wingsweep - 2, 1); with wingsweep at 29.46 the second row is
        // (27.46, 1). wingsweep is read here, so its assignment must stay above this line. The
        // next line scales the table by Math.PI / 180.0, the degree-to-radian factor of about
        // 0.0174533.
        this.Vy_fuh = new TablePair(new Double[,] { { 10, 0 }, { wingsweep - 2, 1 } }, false);
        this.Vy_fuh.MultiplyScale(Math.PI / 180.0);
        this.pilotSpine = 2;
        this.MASS_point = new Vector3D(5.67, -3.97, .004);
        this.jammerPodCoords = new Vector3D[] {new Vector3D(-.84, -5.62, -.14),new Vector3D(.84, -5.62, -.14)};

        // Comes after every field assignment and before createUnevenDensityArray and the curve Set
        // calls, the same order MiG31 and MiG35 use.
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
        // The factor is read from maxFuelFrontal, 162780 here, so that field must hold its final
        // value before this call, which follows Set on the same curve; machLiftCurve below is
        // scaled the same way by maxFuelTailSum, 99908.8.
        this.machDragCurve.MultiplyValues(this.maxFuelFrontal);
        this.machLiftCurve.Set(
            0.1,
            0f,
            CyTable,
            false
        );
        this.machLiftCurve.MultiplyValues(this.maxFuelTailSum);
        this.internalGun_loyalWingman = -1;
        // Runs last, once createUnevenDensityArray has run and all five curves are set and scaled.
        this.checkAoACritLimits();
    }

    /// <summary>
    /// this() runs the full parameterless setup first; only the mission number is stored
    /// afterwards.
    /// </summary>
    public MiG29SMT(Int32 missionNumber) : this()
    {
        this.showGui = false;
        this.myMissionNumber = missionNumber;
    }
}
