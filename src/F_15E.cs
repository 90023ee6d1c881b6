/*
 * Describes the F-15E as one complete aircraft, with every flight-model, weapon, radar and gear
 * field set in the constructor. The coefficient tables are local arrays that reach the flight
 * model only through the curve calls at the end. UpdateCG then runs on the finished data. An id
 * constructor runs the parameterless one and then sets ID.
 */
using ValleRa;
using ValleRa.Math;

public class F_15E : MilitaryJet
{
    public F_15E() : base()
    {
        playerOption = true;

        simpleType = "F-15E";
        commonName = "F-15E Strike Eagle";
        issuingOrganization = WeaponsData.OrganizationEnum.USAF;
        introductionDate = 1988;
        retirementDate = 1991;
        totalProduced = 1;
        canLiftVTOL = false;
        hasAfterburner = true;
        cruiseSpeed = 180.0554;
        bingo = 9d;
        joker = 8d;
        minG = 0.5;
        maxG = 2d;
        gLimit = 4d;
        maxNAlpha = 300d;
        seatCount = 2;
        isTandem = true;
        fuelCapacity = 5395.5;
        cruiseThrottle = 0.73;
        maxAlpha = 23d;

        pilotGLimit = 4.5;
        takeOffDuration = 11.23;

        loadingImage = "loading70";
        description = "The F-15E is a multi-role strike fighter version of the F-15.";
        // Compared with the F-15C classes, emptyMass, bulkheadFuelTankCapacity and all three
        // inertia values are higher, and thrustToWeight is lower, 0.98 against 1.03.
        emptyMass = 14379.1;

        #region FMData
        bulkheadFuelTankCapacity = 15218d;

        inertiaPitch = 300853.9;
        inertiaRoll = 36364.7;
        inertiaYaw = 330604.3;
        planWingArea = 56.49; //608 sq.ft
        wingSpan = 13.01;
        meanChord = 4.86;
        structuralGLimit = 9d;
        maxSpeed = 411.79;
        maxMach = 2.54;
        thrustToWeight = 0.98;
        serviceCeiling = 18288d;
        combatCeiling = 18288d;
        liftCoefZero = 0.0368;
        liftCurveSlope = 4.1079;
        dragCoefZero = 0.0191;
        pitchDampingCoef = -29.664;
        pitchAlphaDotCoef = -2.311;
        pitchStabilityCoef = -0.5385;
        rollSideslipCoef = -0.049;
        rollDampingCoef = -0.3001;
        rollYawRateCoef = 0.0326;
        yawStabilityCoef = 0.1272;
        yawRollRateCoef = 0.0026;
        yawDampingCoef = -1.337;
        oswaldEfficiency = 0.798;
        flapLiftIncrement = 0.18;
        stallAngle = 24.9;
        maneuverSpeed = 213.83;
        dashSpeed = 231.63;

        // aoaCoefs keeps 27 entries, but index 10 is 1.895 here instead of 1.996 in the F-15C
        // tables.
        double[] aoaCoefs = new double[] { 1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1, 1.895, 1.605, 1.795, 1.75, 1.698, 1.594, 1.502, 1.425, 1.362, 1.308, 1.262, 1.218, 1.18, 1.145, 1.113, 1.088, 1.060 };
        aero0CompressEffect = true;
        aero0CCval1 = 212002.2; aero0CCval2 = 130510.8;

        // parasiticCoefs has 33 entries here, three fewer than in the F-15C classes, yet it is
        // passed to Set with the same 609.6 first argument.
        double[] parasiticCoefs = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0d };
        double[] deflectUpCoefs = new double[] { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0 };
        double[] deflectDownCoefs = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0 };

        double[] elevatorCoefs = new double[] { 1, 1, 1, 1, 1, 1, 0.988, 0.967, 0.941, 0.941, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873 };
        double[] aileronCoefs = new double[] { 1.108, 1.101, 1.081, 1.047, 1, 0.994, 0.984, 0.965, 0.95, 0.956, 0.877, 0.832, 0.791, 0.757, 0.727, 0.706, 0.687, 0.671, 0.663, 0.65, 0.644, 0.639, 0.634, 0.629, 0.629, 0.629, 0.526 };
        #endregion
        // numberOfSoftPoints still sums to 8. Slots 4 to 7 use a different layout from the F-15C
        // classes, and their angles have 0 as the last component instead of a mirrored ±45.
        missileTypes = new string[] { "AIM-9M", "AIM-7M" };
        numberOfSoftPoints = new int[] { 4, 4 };
        softPointPositions = new Vector3D[8] { new Vector3D(-3.26, 0.81, -0.11), new Vector3D(3.26, 0.81, -0.11), new Vector3D(-2.60, 0.81, -0.11), new Vector3D(2.60, 0.81, -0.11), new Vector3D(-1.718, -1.882, -1.068), new Vector3D(1.718, -1.882, -1.068), new Vector3D(-1.718, 1.937, -1.106), new Vector3D(1.718, 1.937, -1.106) };
        softPointAngles = new Angles3D[8] { new Angles3D(0, -1, 90), new Angles3D(0, -1, -90), new Angles3D(0, -1, -90), new Angles3D(0, -1, 90), new Angles3D(0, -2, 0), new Angles3D(0, -2, 0), new Angles3D(0, 0, 0), new Angles3D(0, 0, 0) };
        gun = new string[] { "20MM_M61A1" };
        gunCount = new int[] { 1 };
        hardPointPositions = new Vector3D[1] { new Vector3D(1.87, 3.07, 0.28) };
        gunRoundCount = 512;

        radarName = "APG-70";
        radarMaxDetectionRange = 185200d;
        radarType = 2;
        radarBars = 2;
        radarAzimuth = 70;
        // stationCount is 9 here, against 6 in the F-15C classes, while the soft-point arrays keep
        // eight entries.
        stationCount = 9;
        intakePosition = new Vector3D(1.13, 1.4, -0.88);
        exhaustPosition = new Vector3D(2.59, 0, -9.66);

        hotBrakes = true;
        onMainWheelHeightCoefDamp = 0.667;
        onMainWheelAngularDampCoefDamp = 0.667;

        paraHookPos = new Vector3D(6.56, -2.949, 0.031);
        runningLightPositions = new Vector3D[]{ new Vector3D(-0.7,-6.50,0.0),
                                                new Vector3D(0.7, -6.50,0.0)};
        // The tables are loaded into the curves only after every field above is assigned, and
        // UpdateCG runs last.
        ComputeMovableMemberSubSets();
        SetLinearAero0CoefAOA(aoaCoefs);
        aero1ElevatorIndCurve.Set(0.1, 0, elevatorCoefs, false);
        aero1AileronIndCurve.Set(0.1, 0, aileronCoefs, false);
        aero0ParasitC.Set(609.6, 0, parasiticCoefs, false);
        aero0DefUpIndCurve.Set(0.1, 0, deflectUpCoefs, false);
        aero0DefUpIndCurve.MultiplyValues(aero0CCval1);
        aero0DefDownIndCurve.Set(0.1, 0, deflectDownCoefs, false);
        aero0DefDownIndCurve.MultiplyValues(aero0CCval2);
        on_off = 1;
        UpdateCG();
    }
    /// <summary>
    /// Runs the parameterless constructor first, which already sets playerOption to true, then sets
    /// ID.
    /// </summary>
    public F_15E(int id) : this()
    {
        playerOption = true;
        this.ID = id;
    }
}
