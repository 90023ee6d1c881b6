/*
 * Defines the 1985 F-15C as a complete aircraft description and a 1991 variant that adjusts it.
 * F_15C_85 assigns every flight-model, weapon, radar and gear field, loads its coefficient tables
 * into the inherited curves, then calls UpdateCG. F_15C_91 runs that constructor first, then
 * overwrites the dates, missiles, radar and four store positions before calling query_TEX_Paths.
 * Both classes offer an id constructor that runs the parameterless one and then sets ID.
 */
using ValleRa;
using ValleRa.Math;

public class F_15C_85 : MilitaryJet
{
    public F_15C_85() : base()
    {
        playerOption = true;

        simpleType = "F-15C_85";
        commonName = "F-15C Eagle";
        issuingOrganization = WeaponsData.OrganizationEnum.USAF;
        introductionDate = 1985;
        retirementDate = 1991;
        totalProduced = 3;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;
        hasAfterburner = true;
        cruiseSpeed = 180.0554;
        bingo = 9d;
        joker = 8d;
        minG = 0.5;
        maxG = 2d;
        gLimit = 4d;
        maxNAlpha = 270d;
        isTandem = true;
        fuelCapacity = 5395.5;
        cruiseThrottle = 0.73;
        maxAlpha = 23d;

        pilotGLimit = 4.5;
        takeOffDuration = 11.23;

        loadingImage = "loading70";
        description = "The F-15C in 1985 is upgraded with Multistage Improvement Program (MSIP).";
        emptyMass = 12700d;

        #region FMData
        bulkheadFuelTankCapacity = 6105d;

        inertiaPitch = 265722.1;
        inertiaRoll = 32118.3;
        inertiaYaw = 291998.4;
        planWingArea = 56.49; //608 sq.ft
        wingSpan = 13.01;
        meanChord = 4.86;
        // structuralGLimit is 9 here, against 7.33 in F_15C.
        structuralGLimit = 9d;
        maxSpeed = 411.79;
        maxMach = 2.54;
        thrustToWeight = 1.03;
        serviceCeiling = 19812d;
        combatCeiling = 18897.6;
        liftCoefZero = 0.0446;
        liftCurveSlope = 4.1079;
        dragCoefZero = 0.018;
        pitchDampingCoef = -26.9063;
        pitchAlphaDotCoef = -2.311;
        pitchStabilityCoef = -0.5385;
        rollSideslipCoef = -0.049;
        rollDampingCoef = -0.3001;
        rollYawRateCoef = 0.0326;
        yawStabilityCoef = 0.1272;
        yawRollRateCoef = 0.0026;
        yawDampingCoef = -1.2654;
        oswaldEfficiency = 0.799;
        flapLiftIncrement = 0.18;
        stallAngle = 24.9;
        maneuverSpeed = 213.83;
        dashSpeed = 231.63;

        double[] aoaCoefs = new double[] { 1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1, 1.996, 1.6, 1.89, 1.842, 1.789, 1.68, 1.584, 1.502, 1.435, 1.379, 1.329, 1.284, 1.244, 1.207, 1.173, 1.147, 1.118 };
        aero0CompressEffect = true;
        aero0CCval1 = 212002.2; aero0CCval2 = 130510.8;

        double[] parasiticCoefs = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
        double[] deflectUpCoefs = new double[] { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0 };
        double[] deflectDownCoefs = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0 };

        // elevatorCoefs and aileronCoefs keep 27 entries each but carry slightly different values
        // from F_15C; the aoa, parasitic and deflection tables are the same as in F_15C.
        double[] elevatorCoefs = new double[] { 1, 1, 1, 1, 1, 1, 0.982, 0.961, 0.936, 0.936, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869, 0.869 };
        double[] aileronCoefs = new double[] { 1.108, 1.101, 1.081, 1.047, 1, 0.994, 0.98, 0.962, 0.947, 0.953, 0.875, 0.829, 0.789, 0.754, 0.725, 0.703, 0.684, 0.669, 0.661, 0.647, 0.642, 0.637, 0.632, 0.627, 0.627, 0.627, 0.524 };
        #endregion
        // The counts in numberOfSoftPoints sum to 8, matching both eight-entry arrays below.
        // Subclasses edit those arrays by index, so their lengths must stay at 8.
        missileTypes = new string[] { "AIM-9M", "AIM-7M" };
        numberOfSoftPoints = new int[] { 4, 4 };
        softPointPositions = new Vector3D[8] { new Vector3D(-3.26, 0.81, -0.11), new Vector3D(3.26, 0.81, -0.11), new Vector3D(-2.60, 0.81, -0.11), new Vector3D(2.60, 0.81, -0.11), new Vector3D(-1.63, 1.84, -0.9), new Vector3D(1.63, 1.84, -0.9), new Vector3D(-1.470, -1.850, -0.9), new Vector3D(1.470, -1.850, -0.9) };
        softPointAngles = new Angles3D[8] { new Angles3D(0, -1, 90), new Angles3D(0, -1, -90), new Angles3D(0, -1, -90), new Angles3D(0, -1, 90), new Angles3D(-1, 0, 45), new Angles3D(1, 0, -45), new Angles3D(-2, -2, 45), new Angles3D(2, -2, -45) };
        gun = new string[] { "20MM_M61A1" };
        gunCount = new int[] { 1 };
        hardPointPositions = new Vector3D[1] { new Vector3D(1.87, 3.07, 0.28) };
        gunRoundCount = 940;

        radarName = "APG-70";
        radarMaxDetectionRange = 185200d;
        radarType = 2;
        radarBars = 2;
        radarAzimuth = 70;
        stationCount = 6;
        intakePosition = new Vector3D(1.13, 1.4, -0.88);
        exhaustPosition = new Vector3D(2.59, 0, -9.66);

        hotBrakes = true;
        onMainWheelHeightCoefDamp = 0.667;
        onMainWheelAngularDampCoefDamp = 0.667;

        paraHookPos = new Vector3D(6.56, -2.949, 0.031);
        runningLightPositions = new Vector3D[]{ new Vector3D(-0.7,-6.50,0.0),
                                                new Vector3D(0.7, -6.50,0.0)};
        // The curve tables are loaded only after all fields above are set, and UpdateCG is called
        // last.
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
    /// Runs the full parameterless constructor first, then sets ID.
    /// </summary>
    public F_15C_85(int id) : this()
    {
        this.ID = id;
    }
}
public class F_15C_91 : F_15C_85
{
    public F_15C_91() : base()
    {
        playerOption = true;

        simpleType = "F-15C_91";
        introductionDate = 1991;
        retirementDate = 1994;
        totalProduced = 3;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;

        description = "The F-15C in 1991 is upgraded with AMRAAM missiles.";

        // missileTypes is replaced with a fresh array rather than edited, while numberOfSoftPoints
        // stays {4, 4} as F_15C_85 set it.
        missileTypes = new string[] { "AIM-9M", "AIM-120A" };
        // Slots 4 to 7 move slightly toward the centre, for example x from -1.63 to -1.622 and z
        // from -0.9 to -0.892. Their angles stay as F_15C_85 set them. The array was allocated by
        // this instance's own F_15C_85 constructor, so other instances are unaffected.
        softPointPositions[4] = new Vector3D(-1.622, 1.84, -0.892);
        softPointPositions[5] = new Vector3D(1.622, 1.84, -0.892);
        softPointPositions[6] = new Vector3D(-1.462, -1.85, -0.892);
        softPointPositions[7] = new Vector3D(1.462, -1.85, -0.892);

        radarName = "APG-63(V)1";
        radarMaxDetectionRange = 203720.00000000003;
        radarType = 2;
        // F_15C_85 never calls query_TEX_Paths, so this is the first call in the chain, and it
        // comes after all of this level's changes.
        query_TEX_Paths();
    }
    public F_15C_91(int id) : this()
    {
        // The parameterless chain already set playerOption to true; ID is written last.
        playerOption = true;
        this.ID = id;
    }
}
