/*
 * Defines carrier-based and interceptor aircraft types by filling the fields they inherit from
 * ValleRa.AircraftBase inside their constructors, then loading coefficient arrays into lookup
 * tables. Each base model's parameterless constructor keeps the same order: scalar fields and
 * arrays first, then InitializeDerivedValues, then the Set calls that load the lift, drag and
 * thrust tables, with the dry and afterburner thrust tables multiplied by their thrust values, and
 * FinalizeSetup last. RafaleM06 and RafaleM20 run the whole parent constructor chain before their
 * own bodies, so they edit arrays RafaleM already built and then call ApplyVariantChanges.
 * Constructors that take an ownerId delegate to the parameterless one and store the owner after
 * it.
 */
using System;
using ValleRa.Math;

/// <summary>
/// Full flight model for the first Rafale M entry; RafaleM06 and RafaleM20 inherit from it, so
/// every value set here is the starting point those variants edit by index.
/// </summary>
public class RafaleM: ValleRa.AircraftBase
{
    /// <summary>
    /// Sets identity, limits and coefficients, builds the coefficient arrays as locals, loads them
    /// into the inherited tables only after InitializeDerivedValues, and ends with FinalizeSetup
    /// once every table is filled.
    /// </summary>
    public RafaleM()
    {
        this.isAvailable = true;
        this.aircraftId = "RafaleM";
        this.displayName = "Rafale M";
        this.branch = ValleRa.Operator.Branch.FRENCHNAVY;
        this.introductionYear = 2001;
        this.retirementYear = 2012;
        this.tier = 0;
        this.isCarrierBased = true;
        this.isSupersonic = true;
        this.overloadGLimit = 12;
        this.overloadDuration = 1.5;
        this.structuralGLimit = 11;
        this.negativeGRatio = 0.5;
        this.chaffCount = 10;
        this.flareCount = 10;
        this.maxTakeoffMass = 22000;
        this.costRating = 270;
        this.isFlyByWire = true;
        this.combatRadius = 6111;
        this.agilityRating = 0.78;
        this.maxClimbAngle = 20;
        this.maxDiveAngle = 4;
        this.referenceLength = 9.7;
        this.description = "The Rafale M ('M' for marine) is the intial French Navy version with F1 ('France 1') capabilities.";

        this.emptyMass = 10196;
        this.internalFuelMass = 4700;
        this.inertiaPitch = 85825.3d;
        this.inertiaRoll = 21036.8d;
        this.inertiaYaw = 117111.2d;
        this.wingArea = 45.7;
        this.wingSpan = 10.8;
        this.meanChord = 4.23;
        this.gLimit = 9;
        this.maxSpeedSeaLevel = 386.11;
        this.maxMach = 1.8;
        this.maxMachDry = 1.4;
        this.ceiling = 19810;
        this.maxSpeedAltitude = 20116.8;
        this.liftCoefficientZero = 0;
        this.liftCurveSlope = 3.6428;
        this.zeroLiftDrag = 0.0148;
        this.pitchDamping = -1.6698;
        this.pitchAlphaRateDamping = -0.112;
        this.pitchStability = -0.4796;
        this.sideForceBeta = -0.0073;
        this.rollDamping = -0.2235;
        this.yawStability = 0.0225;
        this.rollYawCoupling = 0.035;
        this.yawRollCoupling = 0.0044;
        this.yawDamping = -0.6493;
        this.oswaldEfficiency = 0.82;
        this.flapDrag = 0.08;
        // stallAngle is read again when the auto-flap table is built below, so it must be assigned
        // before that block; the value is copied into that table at creation time, so later
        // changes to stallAngle do not reach it.
        this.stallAngle = 30.91;
        this.cornerSpeed = 270;
        this.landingSpeed = 231.6;
        this.rollRateFactor = 3;

        // Twenty Mach drag factors, kept as a local until SetMachDragModifiers hands them over
        // near the end of the constructor.
        var auDragMachMod = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.044, 1.069, 1.098, 1.098, 1.689, 0.422, 1.865, 1.908, 1.902, 1.885, 1.827, 1.773, 1.718, 1.668 };

        this.hasAfterburner = true;
        // afterburnerThrust and dryThrust must hold their values before the MultiplyValues calls
        // at the end, which take them as multipliers; until then those tables hold plain factors,
        // so the first afterburner factor 1.0 ends up as 151242.
        this.afterburnerThrust = 151242;
        this.dryThrust = 100086.6;

        var baseAOA = 0.0;
        var baseDelim = 0.1;
        // These twenty factors are loaded into liftMachTable below, with baseDelim and baseAOA
        // passed as the first two arguments.
        var auVertForceAOA = new double[] { 0.975, 0.977, 0.981, 0.989, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.917, 0.847, 0.792, 0.743, 0.698, 0.659 };

        var baseAOA1 = 0.0;
        var baseDelim1 = 0.1;
        // Loaded into dragMachTable with its own delim and base pair, which hold the same values
        // as the pair above.
        var auDragForceAOA = new double[] { 1.271, 1.254, 1.203, 1.119, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341 };

        var baseAltitude_m = 0.0;
        var baseDelimAltitude_m = 609.6;
        // Thirty-six factors ending in 0.0, with a delim of 609.6, loaded into
        // thrustAltitudeTable; unlike the two thrust tables, this one is not multiplied
        // afterwards, so its values stay as written.
        var auDragMach = new double[]
        { 
            1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0.0
        };

        var baseAltitude_m1 = 0.0;
        var baseDelimAltitude_m1 = 0.1;
        // Twenty-one factors loaded into afterburnerThrustTable and then multiplied by
        // afterburnerThrust: the entry 2.990 becomes about 452214, while the trailing 0.0 stays 0.
        var auSideForceAlt = new double[]
        { 1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 0.0 };

        var baseAltitude_m2 = 0.0;
        var baseDelimAltitude_m2 = 0.1;
        // Twenty-one factors for dryThrustTable, multiplied by dryThrust afterwards, so for
        // example 0.974 × 100086.6 gives about 97484.4.
        var auDragAlt = new double[]
        { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 0.0 };

        // RafaleM06 and RafaleM20 write into indices 0 and 1 of both missile arrays rather than
        // replacing them, so shortening either array here would make those writes throw
        // IndexOutOfRangeException.
        this.missileTypes = new string[] { "R550-2", "MICA-EM" };
        this.missileCounts = new int[] { 4, 4 };
        // Eight mounts forming mirrored pairs at 0-1, 2-3, 4-5 and 6-7 that differ only in the
        // sign of x; the variants replace entries 0-3 and shift z on entries 4-7 by index, so the
        // array needs all eight.
        this.hardpointPositions = new Vector3D[8];
        this.hardpointPositions[0] = new Vector3D(-4.359, -2.178, -0.665);
        this.hardpointPositions[1] = new Vector3D(4.359, -2.178, -0.665);
        this.hardpointPositions[2] = new Vector3D(-5.520, -3.053, -0.304);
        this.hardpointPositions[3] = new Vector3D(5.520, -3.053, -0.304);
        this.hardpointPositions[4] = new Vector3D(-3.281, -1.565, -0.570);
        this.hardpointPositions[5] = new Vector3D(3.281, -1.565, -0.570);
        this.hardpointPositions[6] = new Vector3D(-1.349, -2.473, -0.473);
        this.hardpointPositions[7] = new Vector3D(1.349, -2.473, -0.473);

        // Indexed like hardpointPositions; the side mounts at 2 and 3 carry 90 and −90 in the
        // third component, and RafaleM20 moves those two angle sets to indices 0 and 1 along with
        // the positions.
        this.hardpointAngles = new Angles3D[8];
        this.hardpointAngles[0] = new Angles3D(0, 0, 0);
        this.hardpointAngles[1] = new Angles3D(0, 0, 0);
        this.hardpointAngles[2] = new Angles3D(0, -2, 90);
        this.hardpointAngles[3] = new Angles3D(0, -2, -90);
        this.hardpointAngles[4] = new Angles3D(0, 0, 0);
        this.hardpointAngles[5] = new Angles3D(0, 0, 0);
        this.hardpointAngles[6] = new Angles3D(-3.5, -1.5, 40);
        this.hardpointAngles[7] = new Angles3D(3.5, -1.5, -40);


        // Six true entries followed by two false ones, so the pair at indices 6 and 7 keeps its
        // position and angles but is switched off; hardpointCount below is set to six.
        this.hardpointEnabled = new bool[8] { true, true, true, true, true, true, false, false };
        this.gunTypes = new string[] { "30MM_GIATM791" };
        this.gunCounts = new int[] { 1 };
        this.gunAmmo = 125;
        this.gunPositions = new Vector3D[] { new Vector3D(1.415, 1.686, -0.149) };
        this.radarName = "RBE2";
        this.radarRange = 130000;
        this.radarTrackCount = 2;
        this.radarGuidanceCount = 2;
        this.avionicsRating = 70;
        this.hardpointCount = 6; //hardpoints
        this.tailhookPosition = new Vector3D(1.37, -4.32, 0.21);
        this.catapultSettings = new Vector3D(2.59, 0, 9.66);
        this.hasAutoFlaps = true;
        this.autoFlapsMin = 0.1;
        this.autoFlapsMax = 0.7;

        // First row pairs 10 with 0, second row pairs stallAngle − 2 with 1, which is 28.91 here;
        // the expression is evaluated once when the array is created.
        double[,] auOpticalFlapsToAttack =
        {
            { 10.0, 0.0 },
            {((this.stallAngle) - 2.0), 1.0 }
        };
        this.autoFlapsByAttackAngle = new ValleRa.Math.TablePair(auOpticalFlapsToAttack, false);
        // The factor π/180 ≈ 0.017453 is the degree-to-radian ratio; applied to the first column,
        // 10 would become about 0.1745 and 28.91 about 0.5046.
        this.autoFlapsByAttackAngle.MultiplyScale((Math.PI / 180.0));

        this.engineCount = 2;
        this.wingtipPosition = new Vector3D(5.288, -3.956, -0.257);
        this.exhaustPositions = new Vector3D[]
        {
            new Vector3D(-0.613, -6.25, 0.2),
            new Vector3D(0.613, -6.25, 0.2)
        };

        // Runs after every scalar field above is set and before any table load; the tables filled
        // below are inherited fields that this constructor never assigns.
        this.InitializeDerivedValues();

        this.SetMachDragModifiers(auDragMachMod);
        this.liftMachTable.Set(baseDelim, baseAOA, auVertForceAOA, false);
        this.dragMachTable.Set(baseDelim1, baseAOA1, auDragForceAOA, false);
        this.thrustAltitudeTable.Set(baseDelimAltitude_m, baseAltitude_m, auDragMach, false);
        this.afterburnerThrustTable.Set(baseDelimAltitude_m1, baseAltitude_m1, auSideForceAlt, false);
        // Comes after Set on the same table, so the multiplication applies to the factors just
        // loaded.
        this.afterburnerThrustTable.MultiplyValues(this.afterburnerThrust);
        this.dryThrustTable.Set(baseDelimAltitude_m2, baseAltitude_m2, auDragAlt, false);
        this.dryThrustTable.MultiplyValues(this.dryThrust);

        // Runs after every table is loaded; subclass edits happen only after this call, because a
        // derived constructor body runs after this whole constructor returns.
        this.FinalizeSetup();
    }

    /// <summary>
    /// Runs the parameterless constructor through this() first, then records the owner; isAvailable
    /// is written again with the same value.
    /// </summary>
    public RafaleM(int ownerId) : this()
    {
        this.isAvailable = true;
        this.ownerId = ownerId;
    }
}

/// <summary>
/// Before this body runs, C# completes RafaleM() including FinalizeSetup, so each change below
/// edits an already finished model, and ApplyVariantChanges follows those edits.
/// </summary>
public class RafaleM06: RafaleM
{
    public RafaleM06()
    {
        this.isAvailable = true;
        this.aircraftId = "RafaleM_06";
        this.introductionYear = 2006;
        this.retirementYear = 2012;
        this.isUpgraded = true;
        this.isMultiRole = true;
        this.description = "The Rafale M in 2006 is upgraded with F2 ('France 2') multi-role capabilities.";

        // Replaces only index 0, so missileTypes becomes {"MICA-IR", "MICA-EM"} while
        // missileCounts stays {4, 4}.
        this.missileTypes[0] = "MICA-IR";

        // Only the first four mounts move: y goes from −2.178 to −2.192 on the pair at 0-1, and z
        // on 2-3 goes from −0.304 to −0.308; indices 4-7 and all angles keep the RafaleM values.
        this.hardpointPositions[0] = new Vector3D(-4.359, -2.192, -0.665);
        this.hardpointPositions[1] = new Vector3D(4.359, -2.192, -0.665);
        this.hardpointPositions[2] = new Vector3D(-5.52, -3.087, -0.308);
        this.hardpointPositions[3] = new Vector3D(5.52, -3.087, -0.308);
       
        this.avionicsRating = 80;
        // Placed last so it sees all of this body's edits; when a RafaleM20 is built, this call
        // runs and is followed later by a second call in that class.
        this.ApplyVariantChanges();
    }

    /// <summary>
    /// Chains through this() and therefore through RafaleM(), then stores ownerId.
    /// </summary>
    public RafaleM06(int ownerId) : this()
    {
        this.isAvailable = true;
        this.ownerId = ownerId;
    }
}

/// <summary>
/// Construction runs RafaleM, then RafaleM06 including its ApplyVariantChanges call, then this
/// body, which calls ApplyVariantChanges a second time on top of RafaleM06's values.
/// </summary>
public class RafaleM20: RafaleM06
{
    public RafaleM20()
    {
        // Overrides the true written by both parent constructors, so this variant reports false.
        this.isAvailable = false;
        this.aircraftId = "RafaleM_20";
        this.introductionYear = 2020;
        this.retirementYear = 2050;
        this.tier = 1;
        this.isUpgraded = true;
        this.isMultiRole = true;
        // Matches the aircraftId string that RafaleM06 assigns.
        this.previousVariantId = "RafaleM_06";
        this.description = "The Rafale M upgraded to 'F3R' standard with more advanced avionics and weapons.";

        // Because RafaleM06 already set index 0, missileTypes ends as {"MICA-IR", "Meteor"}, and
        // the count writes below make missileCounts {2, 6}.
        this.missileTypes[1] = "Meteor";

        this.missileCounts[0] = 2;
        this.missileCounts[1] = 6;

        // Indices 0-1 now take the outer mount positions that were at 2-3, and 2-3 take the inner
        // ones with z lowered from −0.665 to −0.674.
        this.hardpointPositions[0] = new Vector3D(-5.520, -3.087, -0.308);
        this.hardpointPositions[1] = new Vector3D(5.520, -3.087, -0.308);
        this.hardpointPositions[2] = new Vector3D(-4.359, -2.192, -0.674);
        this.hardpointPositions[3] = new Vector3D(4.359, -2.192, -0.674);
        // Adjusts entries in place rather than replacing them, so z starts from the RafaleM value:
        // −0.570 becomes −0.579 at indices 4-5, and −0.473 becomes −0.482 at 6-7.
        this.hardpointPositions[4].z -= 0.009;
        this.hardpointPositions[5].z -= 0.009;
        this.hardpointPositions[6].z -= 0.009;
        this.hardpointPositions[7].z -= 0.009;


        // Matches the position swap so each angle stays with its mount: the ±90 angles move to
        // 0-1, 2-3 get zero angles, and 4-7 keep RafaleM's angles.
        this.hardpointAngles[0] = new Angles3D(0, -2, 90);
        this.hardpointAngles[1] = new Angles3D(0, -2, -90);
        this.hardpointAngles[2] = new Angles3D(0, 0, 0);
        this.hardpointAngles[3] = new Angles3D(0, 0, 0);      

        this.radarName = "RBE-2AA";
        this.radarRange = 195000;
        this.radarTrackCount = 3;
        this.radarGuidanceCount = 3;
        this.avionicsRating = 90;

        this.ApplyVariantChanges();
    }

    /// <summary>
    /// Chains through this(), so all three parameterless constructors run before ownerId is stored;
    /// isAvailable stays false.
    /// </summary>
    public RafaleM20(int ownerId) : this()
    {
        this.isAvailable = false;
        this.ownerId = ownerId;
    }
}

/// <summary>
/// Non-afterburning model that fills a new dryAltitudeTable, which the Rafale classes never touch,
/// and never loads afterburnerThrustTable; it declares only a parameterless constructor.
/// </summary>
public class SeaHarrierFRS1: ValleRa.AircraftBase
{
    public SeaHarrierFRS1()
    {
        this.isAvailable = true;
        this.aircraftId = "SeaHarrier1";
        this.displayName = "Sea Harrier FRS.1";
        this.branch = ValleRa.Operator.Branch.ROYALNAVY;
        this.introductionYear = 1979;
        this.retirementYear = 1991;
        this.tier = 0;
        this.isCarrierBased = true;
        this.isVstol = true;
        this.structuralGLimit = 8.5;
        this.negativeGRatio = 0.5;
        this.chaffCount = 2;
        this.flareCount = 4;
        this.costRating = 150;
        this.combatRadius = 698.6;
        this.agilityRating = 0.6;
        this.maxClimbAngle = 20;
        this.maxDiveAngle = 4;
        this.referenceLength = 7.05;
        this.description = "The Sea Harrier FRS.1 is a navalised version of the V/STOL Harrier for the Royal Navy.";

        this.emptyMass = 6185.4;
        this.internalFuelMass = 2295;
        this.inertiaPitch = 34961.1d;
        this.inertiaRoll = 6755.1d;
        this.inertiaYaw = 37924.5d;
        this.wingArea = 18.68;
        this.wingSpan = 7.7;
        this.meanChord = 2.57;
        this.gLimit = 7.8;

        this.maxSpeedSeaLevel = 308.7;
        this.maxMach = 0.96;
        this.maxMachDry = 0.96;
        this.ceiling = 15544.8;
        this.liftCoefficientZero = 0.0728;
        this.liftCurveSlope = 4.1489;
        this.zeroLiftDrag = 0.0221;
        this.pitchDamping = -29.6028;
        this.pitchAlphaRateDamping = -1.7417;
        this.pitchStability = -0.9044;
        this.sideForceBeta = -0.0003;
        this.rollDamping = -0.265;
        this.yawStability = 0.0242;
        this.rollYawCoupling = 0.0128;
        this.yawRollCoupling = 0.0042;
        this.yawDamping = -0.6921;
        this.oswaldEfficiency = 0.767;
        this.flapDrag = 0.136;
        this.stallAngle = 23;
        this.cornerSpeed = 251.74;
        this.landingSpeed = 188.08;

        // Thirteen Mach drag factors, the same count as the lift and drag arrays array14 and
        // array15 below.
        double[] array13 = new double[] { 1, 1, 1, 1, 1, 1, 0.953, 0.951, 0.944, 1.008, 3.963, 3.048, 4.246 };
        // With hasAfterburner false, only dryThrust is given and later multiplied into
        // dryThrustTable; afterburnerThrust is never assigned in this class.
        this.hasAfterburner = false;
        this.dryThrust = 95636.8;

        double baseAOA = 0.0;
        double baseDelim = 0.1;
        double[] array14 = new double[] { 1, 1, 1, 1, 1, 1, 0.986, 0.948, 0.903, 0.903, 0.652, 0.652, 0.652 };
        double baseAOA2 = 0.0;
        double baseDelim2 = 0.1;
        double[] array15 = new double[] { 1.252, 1.237, 1.19, 1.111, 1.0, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609 };
        double baseAltitude_m4 = 0.0;
        double baseDelimAltitude_m4 = 609.6;
        double[] array16 = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.233, 0.197, 0.165, 0.137, 0.113, 0.093, 0.075, 0.06, 0.046, 0 };
        double baseAltitude_m6 = 0.0;
        double baseDelimAltitude_m6 = 0.1;
        // Twelve factors for dryThrustTable on a 0.1 delim; after the multiplication, 1.496
        // becomes about 143073 and the final entry stays 0.
        double[] array17 = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
        double baseAltitude_m7 = 0.0;
        double baseDelimAltitude_m7 = 609.6;
        // Twenty-nine factors on the same 609.6 delim as array16; they are never multiplied, so
        // they stay between 0.907 and 0.96 before the closing 0.
        double[] array18 = new double[] { 0.907, 0.913, 0.919, 0.925, 0.93, 0.934, 0.939, 0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.947, 0.923, 0.923, 0 };
        // Created here rather than reused, and loaded before InitializeDerivedValues, while the
        // inherited tables are loaded after it.
        this.dryAltitudeTable = new Table1D();
        this.dryAltitudeTable.Set(baseDelimAltitude_m7, baseAltitude_m7, array18, false);



        this.missileTypes = new string[] { "AIM-9L" };
        this.missileCounts = new int[] { 2 };
        // Two mounts mirrored at x = ±2.71, one for each of the two AIM-9L rounds counted above.
        this.hardpointPositions = new Vector3D[]
        {
            new Vector3D(-2.71, -0.56, -0.476),
            new Vector3D(2.71, -0.56, -0.476)
        };
        // The gun count of 2 matches the two gunPositions, which mirror each other in x.
        this.gunTypes = new string[] { "30MM_ADEN4" };
        this.gunCounts = new int[] { 2 };
        this.gunAmmo = 260;
        this.gunPositions = new Vector3D[]
        {
            new Vector3D(-0.43, 1.76, -1.02),
            new Vector3D(0.43, 1.76, -1.02)
        };
        this.radarName = "Blue Fox";
        this.radarRange = 35188;
        this.radarGuidanceCount = 2;
        this.wingtipPosition = new Vector3D(3.763, -2.903, -0.259);

        // Same order as RafaleM: derived values, then table loads, then FinalizeSetup, with no
        // afterburnerThrustTable load.
        this.InitializeDerivedValues();

        this.SetMachDragModifiers(array13);
        this.liftMachTable.Set(baseDelim, baseAOA, array14, false);
        this.dragMachTable.Set(baseDelim2, baseAOA2, array15, false);
        this.thrustAltitudeTable.Set(baseDelimAltitude_m4, baseAltitude_m4, array16, false);
        this.dryThrustTable.Set(baseDelimAltitude_m6, baseAltitude_m6, array17, false);
        this.dryThrustTable.MultiplyValues(this.dryThrust);

        this.FinalizeSetup();
    }
}

/// <summary>
/// Sets the same flight, table and weapon values as SeaHarrierFRS1 without inheriting from it,
/// differing only in identity fields, years and description, so a change to one class is not picked
/// up by the other; isAvailable is never assigned here.
/// </summary>
public class SeaHarrierFA2: ValleRa.AircraftBase
{
    public SeaHarrierFA2()
    {
        this.aircraftId = "SeaHarrier2";
        this.displayName = "Sea Harrier FA.2";
        this.branch = ValleRa.Operator.Branch.ROYALNAVY;
        this.introductionYear = 1993;
        this.retirementYear = 2006;
        this.tier = 0;
        this.isCarrierBased = true;
        this.isVstol = true;
        this.structuralGLimit = 8.5;
        this.negativeGRatio = 0.5;
        this.chaffCount = 2;
        this.flareCount = 4;
        this.costRating = 150;
        this.combatRadius = 698.6;
        this.agilityRating = 0.6;
        this.maxClimbAngle = 20;
        this.maxDiveAngle = 4;
        this.referenceLength = 7.05;
        this.description = "The Sea Harrier FA.2 is ";

        this.emptyMass = 6185.4;
        this.internalFuelMass = 2295;
        this.inertiaPitch = 34961.1d;
        this.inertiaRoll = 6755.1d;
        this.inertiaYaw = 37924.5d;
        this.wingArea = 18.68;
        this.wingSpan = 7.7;
        this.meanChord = 2.57;
        this.gLimit = 7.8;
        
        this.maxSpeedSeaLevel = 308.7;
        this.maxMach = 0.96;
        this.maxMachDry = 0.96;
        this.ceiling = 15544.8;
        this.liftCoefficientZero = 0.0728;
        this.liftCurveSlope = 4.1489;
        this.zeroLiftDrag = 0.0221;
        this.pitchDamping = -29.6028;
        this.pitchAlphaRateDamping = -1.7417;
        this.pitchStability = -0.9044;
        this.sideForceBeta = -0.0003;
        this.rollDamping = -0.265;
        this.yawStability = 0.0242;
        this.rollYawCoupling = 0.0128;
        this.yawRollCoupling = 0.0042;
        this.yawDamping = -0.6921;
        this.oswaldEfficiency = 0.767;
        this.flapDrag = 0.136;
        this.stallAngle = 23;
        this.cornerSpeed = 251.74;
        this.landingSpeed = 188.08;

        // Identical to the SeaHarrierFRS1 arrays; edits to one copy must be repeated in the other
        // to keep the two models alike.
        double[] array13 = new double[] { 1, 1, 1, 1, 1, 1, 0.953, 0.951, 0.944, 1.008, 3.963, 3.048, 4.246 };
        this.hasAfterburner = false;
        this.dryThrust = 95636.8;

        double baseAOA = 0.0;
        double baseDelim = 0.1;
        double[] array14 = new double[] { 1, 1, 1, 1, 1, 1, 0.986, 0.948, 0.903, 0.903, 0.652, 0.652, 0.652 };
        double baseAOA2 = 0.0;
        double baseDelim2 = 0.1;
        double[] array15 = new double[] { 1.252, 1.237, 1.19, 1.111, 1.0, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609 };
        double baseAltitude_m4 = 0.0;
        double baseDelimAltitude_m4 = 609.6;
        double[] array16 = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.233, 0.197, 0.165, 0.137, 0.113, 0.093, 0.075, 0.06, 0.046, 0 };
        double baseAltitude_m6 = 0.0;
        double baseDelimAltitude_m6 = 0.1;
        double[] array17 = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
        double baseAltitude_m7 = 0.0;
        double baseDelimAltitude_m7 = 609.6;
        double[] array18 = new double[] { 0.907, 0.913, 0.919, 0.925, 0.93, 0.934, 0.939, 0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.947, 0.923, 0.923, 0 };
        this.dryAltitudeTable = new Table1D();
        this.dryAltitudeTable.Set(baseDelimAltitude_m7, baseAltitude_m7, array18, false);



        this.missileTypes = new string[] { "AIM-9L" };
        this.missileCounts = new int[] { 2 };
        this.hardpointPositions = new Vector3D[]
        {
            new Vector3D(-2.71, -0.56, -0.476),
            new Vector3D(2.71, -0.56, -0.476)
        };
        this.gunTypes = new string[] { "30MM_ADEN4" };
        this.gunCounts = new int[] { 2 };
        this.gunAmmo = 260;
        this.gunPositions = new Vector3D[]
        {
            new Vector3D(-0.43, 1.76, -1.02),
            new Vector3D(0.43, 1.76, -1.02)
        };
        this.radarName = "Blue Fox";
        this.radarRange = 35188;
        this.radarGuidanceCount = 2;
        this.wingtipPosition = new Vector3D(3.763, -2.903, -0.259);

        this.InitializeDerivedValues();

        this.SetMachDragModifiers(array13);
        this.liftMachTable.Set(baseDelim, baseAOA, array14, false);
        this.dragMachTable.Set(baseDelim2, baseAOA2, array15, false);
        this.thrustAltitudeTable.Set(baseDelimAltitude_m4, baseAltitude_m4, array16, false);
        this.dryThrustTable.Set(baseDelimAltitude_m6, baseAltitude_m6, array17, false);
        this.dryThrustTable.MultiplyValues(this.dryThrust);

        this.FinalizeSetup();
    }

    /// <summary>
    /// Delegates to the parameterless constructor, then sets ownerId; SeaHarrierFRS1 has no such
    /// overload.
    /// </summary>
    public SeaHarrierFA2(int ownerId) : this()
    {
        this.ownerId = ownerId;
    }
}

/// <summary>
/// Afterburning model that creates both dryAltitudeTable and afterburnerAltitudeTable as new
/// Table1D objects, alongside the inherited lift, drag and thrust tables, and enables a drag chute
/// with dragChuteArea 400.
/// </summary>
public class Su11 : ValleRa.AircraftBase
{
    public Su11()
    {
        this.isAvailable = true;
        this.aircraftId = "Su-11";
        this.displayName = "Su-11 'Fishpot-C'";
        this.branch = ValleRa.Operator.Branch.SOVIET_PVO;
        this.introductionYear = 1964;
        this.retirementYear = 1968;
        this.tier = 1;
        this.isUpgraded = true;
        this.isSupersonic = true;
        this.radarReliability = 0.9;
        this.structuralGLimit = 7;
        this.hasDragChute = true;
        this.dragChuteArea = 400;
        this.negativeGRatio = 0.5;
        this.chaffCount = 2;
        this.flareCount = 4;
        this.maxTakeoffMass = 13500;
        this.costRating = 120;
        this.combatRadius = 995.2;
        this.agilityRating = 0.97;
        this.maxClimbAngle = 23.5;
        this.maxDiveAngle = 4.5;
        this.referenceLength = 9.26;
        this.description = "The Su-11 is an improved version of the Su-9 with more powerful radar.";

        this.emptyMass = 8562;
        this.internalFuelMass = 3134.4;
        this.inertiaPitch = 103394.7d;
        this.inertiaRoll = 11926.9d;
        this.inertiaYaw = 103309.1d;
        this.wingArea = 34;
        this.wingSpan = 8.43;
        this.meanChord = 4.03;
        this.gLimit = 6.5;
        this.maxSpeedSeaLevel = 305.56;
        
        this.maxMach = 2.2;
        this.maxMachDry = 0.957;
        this.ceiling = 17000;
        this.maxSpeedAltitude = 13411.2;

        this.liftCoefficientZero = -0.0282;
        this.liftCurveSlope = 3.3961;
        this.zeroLiftDrag = 0.0205;
        this.pitchDamping = -29.0002;
        this.pitchAlphaRateDamping = -4.6549;
        this.pitchStability = -0.4974;
        this.sideForceBeta = -0.0601;
        this.rollDamping = -0.1985;
        this.yawStability = 0.0452;
        this.rollYawCoupling = 0.2164;
        this.yawRollCoupling = -0.0069;
        this.yawDamping = -2.3153;
        this.oswaldEfficiency = 0.627;
        this.flapDrag = 0.28;
        this.stallAngle = 25.8;
        this.cornerSpeed = 159.73;
        this.landingSpeed = 193.13;

        // Twenty-four Mach drag factors, the same count as array14 and array15 below.
        double[] auDragMachMod = new double[] { 1, 1, 1, 1, 1, 1, 1.017, 1.034, 1.051, 1.051, 1.38, 1.461, 1.485, 1.498, 1.509, 1.498, 1.489, 1.482, 1.476, 1.47, 1.464, 1.429, 1.396, 1.366 };

        this.hasAfterburner = true;
        this.afterburnerThrust = 99232.6;
        this.dryThrust = 61208.6d;

        double baseAltitude_m4 = 0.0;
        double baseDelimAltitude_m4 = 609.6;
        double[] array16 = new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.253, 0.219, 0.19, 0.164, 0.142, 0.122, 0.104, 0.089, 0.076, 0.064, 0 };
        double baseAltitude_m6 = 0.0;
        double baseDelimAltitude_m6 = 0.1;
        // Twenty-five factors loaded into afterburnerThrustTable and scaled by afterburnerThrust:
        // 4.571 becomes about 453592, while the trailing 0 stays 0.
        double[] auSideForceAlt = new double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 4.335, 4.571, 0 };
        double baseAltitude_m7 = 0.0;
        double baseDelimAltitude_m7 = 0.1;
        // Twenty-five factors for dryThrustTable that rise to 1.098, drop to 0.615 and climb
        // again; each is multiplied by dryThrust, so 0.615 gives about 37643.
        double[] auDragAlt = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.967, 0.615, 0.652, 0.691, 0.732, 0.772, 0.813, 0.85, 0.885, 0.914, 0.934, 0.945, 0.942, 0.924, 0.907, 0 };

        double baseAOA0 = 0.0;
        double baseDelim0 = 0.1;
        // After its first ten entries this lift array holds at 0.863 through all of its remaining
        // entries, twenty-four in total.
        double[] array14 = new double[] { 1, 1, 1, 1, 1, 1, 0.996, 0.981, 0.963, 0.963, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863 };

        double baseAOA2 = 0.0;
        double baseDelim2 = 0.1;
        double[] array15 = new double[] { 1.291, 1.273, 1.218, 1.127, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285 };

        double baseAltitude_m10 = 0.0;
        double baseDelimAltitude_m10 = 609.6;
        // Thirty-one factors on a 609.6 delim, stored in a new dryAltitudeTable and not multiplied
        // by any thrust value.
        double[] array19 = new double[] { 0.898, 0.902, 0.914, 0.934, 0.962, 0.999, 1.043, 1.095, 1.155, 1.224, 1.3, 1.384, 1.477, 1.577, 1.686, 1.802, 1.927, 2.059, 2.2, 2.195, 2.182, 2.159, 2.128, 2.087, 2.038, 1.979, 1.912, 1.835, 1.75, 1.162, 0 };
        this.dryAltitudeTable = new Table1D();
        this.dryAltitudeTable.Set(baseDelimAltitude_m10, baseAltitude_m10, array19, false);
        double baseAltitude_m11 = 0.0;
        double baseDelimAltitude_m11 = 609.6;
        // Thirty-one entries like array19, but the last eight are 0, so afterburnerAltitudeTable
        // ends in zeros after 0.836.
        double[] array17 = new double[] { 0.895, 0.902, 0.91, 0.916, 0.922, 0.928, 0.936, 0.944, 0.95, 0.953, 0.954, 0.953, 0.957, 0.957, 0.956, 0.956, 0.957, 0.953, 0.954, 0.94, 0.925, 0.907, 0.836, 0, 0, 0, 0, 0, 0, 0, 0 };
        this.afterburnerAltitudeTable = new Table1D();
        this.afterburnerAltitudeTable.Set(baseDelimAltitude_m11, baseAltitude_m11, array17, false);


        // Two missile types with one round each, matching the two mirrored hardpoints below.
        this.missileTypes = new string[] { "AA-3B", "AA-3A" };
        this.missileCounts = new int[] { 1, 1 };
        this.hardpointPositions = new Vector3D[]
        {
            new Vector3D(-2.898, -0.442, -0.794),
            new Vector3D(2.898, -0.442, -0.794)
            
        };
        this.radarName = "RP-11";
        this.radarRange = 15000;
        this.radarGuidanceCount = 1;
        this.wingtipPosition = new Vector3D(4.158, -3.291, -0.221);
        
        // A single exhaust position at x = 0.
        this.exhaustPositions = new Vector3D[]
        {
            new Vector3D(-0f, -6.13, -0.03)
        };

        // Both altitude tables above are loaded before this call, and the inherited tables after
        // it, as in the other classes.
        this.InitializeDerivedValues();

        this.SetMachDragModifiers(auDragMachMod);
        this.liftMachTable.Set(baseDelim0, baseAOA0, array14, false);
        this.dragMachTable.Set(baseDelim2, baseAOA2, array15, false);
        this.thrustAltitudeTable.Set(baseDelimAltitude_m4, baseAltitude_m4, array16, false);
        this.afterburnerThrustTable.Set(baseDelimAltitude_m6, baseAltitude_m6, auSideForceAlt, false);
        this.afterburnerThrustTable.MultiplyValues(this.afterburnerThrust);
        this.dryThrustTable.Set(baseDelimAltitude_m7, baseAltitude_m7, auDragAlt, false);
        this.dryThrustTable.MultiplyValues(this.dryThrust);

        // Last step, after the Mach modifiers, the five inherited table loads and both
        // multiplications.
        this.FinalizeSetup();
    }
}
