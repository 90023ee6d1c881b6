/*
 * Sets up the MiG-31 flight and loadout data in the same order as the other aircraft here: scalar
 * fields, local aerodynamic tables, and weapon, hardpoint and gun data come first. Then
 * initCommon, createUnevenDensityArray, five curve Set calls, Mach curve scaling by maxFuelFrontal
 * and maxFuelTailSum, and checkAoACritLimits follow. MiG31B and MiG31BM derive from this class;
 * their constructors run all of this first and then overwrite fields, or edit by index the
 * CANFS_list, hardpointPointCoords and hardpointOrientationTable arrays allocated here.
 */
using System;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-31 Foxhound
/// </summary>
public class MiG31 : AircraftFlightModel
{
    /// <summary>
    /// Each run allocates new CANFS_list, CANFS_count, hardpoint and orientation arrays, so the
    /// in-place index writes in derived constructors touch only the object being built.
    /// </summary>
    public MiG31() : base()
    {
        this.showGui = false;

        this.sptr_shortName = "MiG-31";
        this.sptr_name = "MiG-31 'Foxhound'";

        this.actNoOfVersion = 1;

        this.radarList = RadarDatabase.RadarList.SOVIET_PVO;
        this.year = 1981;
        this.yearOut = 1990;

        this.LRIS = true;
        this.G1 = 20f;
        this.PITCH_boost = 1.0;
        this.YRUD_boost = 8.0;
        this.MaxRollVelFromAircraftG = 4.5;
        this.sensorRangeFactor = 0.8;
        this.LockAutofireMissiles = true;
        this.LockAutofireMissilesUntilSeconds = 500;
        this.dayCombatOnly = 0.5;

        this.pylonUpdateTimeReq = 2;
        this.newGunSightTimeReq = 4;

        this.yawControlAuthorityVMax = 240;
        this.rollStabilityMinAoa_deg = 26;
        this.wardropCurrentCorrection = 2;

        this.Cy_max_basic = 1;
        this.rollStabilityMaxAoa_deg = 4.5f;
        this.climbMaxSpeed = 12.64;
        this.sptr_description = "The MiG-31 is a long-range interceptor developed from the MiG-25.";
        this.GW_empty_weight = 21820.0;
        this.fuelFracW = 16350.00;
        this.thrustMilitary = 405546.5;
        this.maxG = 481894.7;
        this.GW_MTO = 52280.7;
        this.startSensAZ = 61.6;
        this.wingspan_m = 13.46;
        this.AN_wingspan = 4.58;
        this.tyre_friction = 5.0;
        this.landingGearSpeed = 416.67;
        this.maxGForceAtVne = 2.830;
        this.crashWeight = 0.980;
        this.abs_ceiling = 20600;
        this.maxRollAngularVelocity_degFromGForce = 16459.2;

        this.AN_CY_a0 = -.025;
        this.AN_CY_a1 = 4.0747;
        this.AN_CY_a2 = 0.019;
        this.AN_CY_a3 = -22.0867;
        this.AN_CZ_a0 = -1.4184;
        this.AN_CZ_a1 = -0.9343;
        this.AN_CM_a1 = -0.0018;
        this.AN_CM_a2 = -.2658;
        this.AN_CM_a3 = 0.0284;
        this.AN_CM_a4 = 0.0911;
        this.AN_CY0 = 0.0078;
        this.AN_wing_CZ_0 = -1.3402;
        this.AN_wing_CZ_A = 0.767;
        this.AN_wing_K_A = 0.25f;
        this.wingsweep = 21.83;
        this.Width_m = 150.57;
        this.length_m = 177.12;

        // 27 entries, the first six equal to 1; passed to createUnevenDensityArray after
        // initCommon.
        Double[] maxaoa_table_array = { 1, 1, 1, 1, 1, 1, 1.041, 1.063, 1.084, 1.084, 2.569, 0.572, 2.036, 1.932, 1.835, 1.747, 1.68, 1.624, 1.573, 1.529, 1.489, 1.445, 1.403, 1.366, 1.331, 1.298, 1.268 };

        this.rollStabilityIsMaxAoaDependent = true;

        this.maxFuelFrontal = 304014.4;
        this.maxFuelTailSum = 185938.8;

        // CxMinTable holds 36 entries and the two Mach tables hold 35 each, every one ending in 0;
        // they reach the object only through the curve Set calls below.
        Double[] CxMinTable = { 1, .94, .883, .829, .777, .727, .68, .636, .593, .553, .515, .479, .444, .412, .382, .353, .326, .3, .277, .25, .227, .206, .187, .17, .155, .14, .128, .116, .105, .096, .087, .079, .072, .065, .059, 0 };
        Double[] CxMCurveTable = { 1, .98, .98, .99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 3.818, 0, 0, 0, 0, 0, 0, 0 };
        Double[] CyTable = { 1, .974, .957, .965, .983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 1.757, 1, .98, .98, .99, 1.02, 1.071, 0 };

        Double minDragFactor = 0;
        Double minDragAoA_deg = .1;

        // 27 entries, like maxaoa_table_array; from the eleventh entry on, every value is .878.
        Double[] CoefficientClAlpha_table_array = {
            1, 1, 1, 1, 1, .992, .97, .943, .910, .910, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878, .878
        };
        Double minLiftFactor = 0;
        Double minLiftAoA_deg = .1;

        Double[] CoefficientInduced_array = {
            1.195, 1.182, 1.146, 1.086, 1, .987, .976, .958, .948, .959, .938, .847, .767, .698, .64, .597, .56, .528, .512, .486, .475, .465, .455, .445, .445, .445, .241, .241, .241,.241, .241, .241, .241, .241
        };

        this.maxGForceAtVne = 2.830;

        // Two names with counts 4 and 4, matched by index; MiG31B and MiG31BM replace the names at
        // indexes 0 and 1 but keep these counts.
        this.CANFS_list = new string[] { "AA-8", "AA-9" };
        this.CANFS_count = new Int32[] { 4, 4};

        // setup payload stuff
        this.hardpointPointCoords = new Vector3D[8]
        {
                new Vector3D( -3.584, -0.851, -0.345 ),  new Vector3D(  3.584, -0.851, -0.345 ), new Vector3D( -3.366, -0.851, -0.628 ), new Vector3D(  3.366, -0.851, -0.628 ),
                new Vector3D( -0.446, -1.989, -1.109 ),  new Vector3D(  0.446, -1.989, -1.109 ),
                new Vector3D(  -0.446, 2.344, -1.097 ), new Vector3D(  0.446, 2.344, -1.097 )
        };

        // Eight orientations matching the eight hardpointPointCoords entries by index. The first
        // pair differs only in the sign of the third value, 90 and -90, in step with the
        // x-mirrored first pair of points, and indexes 4 to 7 share (0, 2, 0).
        this.hardpointOrientationTable = new Angles3D[8]{
                new Angles3D( 0,  0,  90),
                new Angles3D( 0,  0, -90),
                new Angles3D( 0,  0,   0),
                new Angles3D( 0,  0,   0),
                new Angles3D( 0,  2,    0),
                new Angles3D( 0,  2,    0),
                new Angles3D( 0,  2,    0),
                new Angles3D( 0,  2,    0)
        };
        this.gunsInInternalLeftPod = new String[1] { "23MM_GSH623" };
        this.gunsInInternalRightPod = new Int32[1] { 1 };

        this.cannonDirectionLeft = new Vector3D[1] { new Vector3D(1.743, -1.332, -0.665) };
        this.gsh301AmmoCount = 260;

        // Other data
        this.helmetSight = "RP-31";
        this.operationalCostPerHour = 112200;

        this.globalHardpointsNum = 6;

        this.rtrStrengthMax = 2;
        this.rtrStrengthDefault = 2;
        this.diffPayloadPenalty = 40;

        this.FLIRpos = new Vector3D(0.0, -7.86, -.542);
        this.parasiticDragAreaDif = new Vector3D(0.0, 0.0, -10.0);
        this.nvgInstalled = false;

        this.MASS_point = new Vector3D(6.763, -5.875, .088);
        this.jammerPodCoords = new Vector3D[2] { new Vector3D(-.714, -8.922, .04), new Vector3D(.714, -8.922, .04) };

        // Called after all fields above are set and before createUnevenDensityArray and the curve
        // setup.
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
        // The scale factor comes from maxFuelFrontal, 304014.4 here, and machLiftCurve below uses
        // maxFuelTailSum, 185938.8; each scaling call follows the Set on its own curve.
        this.machDragCurve.MultiplyValues(this.maxFuelFrontal);
        this.machLiftCurve.Set(
            0.1,
            0f,
            CyTable,
            false
        );
        this.machLiftCurve.MultiplyValues(this.maxFuelTailSum);

        // Last step, after all curves are set and scaled; the MiG31B and MiG31BM constructors
        // reach their own lines only after this returns.
        this.checkAoACritLimits();
    }

    /// <summary>
    /// Reuses the full setup through this(), then stores the mission number.
    /// </summary>
    public MiG31(Int32 missionNumber) : this()
    {
        this.showGui = false;
        this.myMissionNumber = missionNumber;
    }


}
