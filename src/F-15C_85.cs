/*
 * Defines the first F-15C aircraft and a chain of later F-15C variants, each as a constructor that
 * fills inherited data fields. F_15C sets every flight-model, weapon, radar and gear value, loads
 * its coefficient tables into the inherited curve objects, and ends with UpdateCG. F_15C_03
 * derives from F_15C_94, not from F_15C. Building F_15C_16 therefore runs the constructors of
 * F_15C_85, F_15C_91, F_15C_94, F_15C_03, F_15C_10 and F_15C_16 in that order, base first. Each
 * derived step overwrites only the fields it changes and ends with query_TEX_Paths, so the last
 * call sees the final values.
 */
using ValleRa;
using ValleRa.Math;

public class F_15C : MilitaryJet
{
    public F_15C()
        : base()
    {
        playerOption = true;

        simpleType = "F-15C";
        commonName = "F-15C Eagle";
        issuingOrganization = WeaponsData.OrganizationEnum.USAF;
        introductionDate = 1979;
        retirementDate = 1985;
        totalProduced = 3;
        hasAfterburner = true;
        cruiseSpeed = 180.0554;
        bingo = 9d;
        minG = 0.5;
        maxG = 2d;
        gLimit = 4d;
        maxNAlpha = 270d;
        isTandem = true;
        fuelCapacity = 5395.5;
        cruiseThrottle = 0.73;
        exteriorModelFileName = "F-15A";
        maxAlpha = 23d;

        pilotGLimit = 4.5;
        takeOffDuration = 11.23;

        loadingImage = "loading70";
        description = "The F-15C is an improved version of F-15 with increased fuel.";
        emptyMass = 12700d;

        #region FMData
        bulkheadFuelTankCapacity = 6105d;

        inertiaPitch = 265722.1;
        inertiaRoll = 32118.3;
        inertiaYaw = 291998.4;
        planWingArea = 56.49; //608 sq.ft
        wingSpan = 13.01;
        meanChord = 4.86;
        structuralGLimit = 7.33;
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

        // aoaCoefs has 27 entries and is only a local, like the other tables here. It reaches the
        // flight model solely through SetLinearAero0CoefAOA and the Set calls at the end of the
        // constructor.
        double[] aoaCoefs = new double[] { 1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1, 1.996, 1.6, 1.89, 1.842, 1.789, 1.68, 1.584, 1.502, 1.435, 1.379, 1.329, 1.284, 1.244, 1.207, 1.173, 1.147, 1.118 };
        aero0CompressEffect = true;
        aero0CCval1 = 212002.2; aero0CCval2 = 130510.8;

        // parasiticCoefs holds 36 entries, falling from 1 to 0. It is the one table passed to Set
        // with 609.6 rather than 0.1 as its first argument.
        double[] parasiticCoefs = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
        // The up and down deflection tables have 28 entries each, both ending in 0. They are later
        // scaled by aero0CCval1 and aero0CCval2, which are assigned just above.
        double[] deflectUpCoefs = new double[] { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0 };
        double[] deflectDownCoefs = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0 };

        double[] elevatorCoefs = new double[] { 1, 1, 1, 1, 1, 0.993, 0.975, 0.955, 0.929, 0.929, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863, 0.863 };
        double[] aileronCoefs = new double[] { 1.108, 1.101, 1.081, 1.047, 1, 0.99, 0.976, 0.958, 0.943, 0.948, 0.871, 0.826, 0.785, 0.751, 0.721, 0.7, 0.681, 0.665, 0.657, 0.644, 0.638, 0.633, 0.628, 0.623, 0.623, 0.623, 0.52 };
        #endregion
        // The two missile types pair with the two counts in numberOfSoftPoints. Those counts sum
        // to 8, the length of both softPointPositions and softPointAngles. Their entries come in
        // left/right pairs with x negated and the last angle component negated.
        missileTypes = new string[] { "AIM-9L", "AIM-7F" };
        numberOfSoftPoints = new int[] { 4, 4 };
        softPointPositions = new Vector3D[8] { new Vector3D(-3.26, 0.81, -0.11), new Vector3D(3.26, 0.81, -0.11), new Vector3D(-2.60, 0.81, -0.11), new Vector3D(2.60, 0.81, -0.11), new Vector3D(-1.63, 1.84, -0.9), new Vector3D(1.63, 1.84, -0.9), new Vector3D(-1.470, -1.850, -0.9), new Vector3D(1.470, -1.850, -0.9) };
        softPointAngles = new Angles3D[8] { new Angles3D(0, -1, 90), new Angles3D(0, -1, -90), new Angles3D(0, -1, -90), new Angles3D(0, -1, 90), new Angles3D(-1, 0, 45), new Angles3D(1, 0, -45), new Angles3D(-2, -2, 45), new Angles3D(2, -2, -45) };
        // gun, gunCount and hardPointPositions each hold one entry, so the single gun type lines
        // up with one count and one mount position.
        gun = new string[] { "20MM_M61A1" };
        gunCount = new int[] { 1 };
        hardPointPositions = new Vector3D[1] { new Vector3D(1.87, 3.07, 0.28) };
        gunRoundCount = 940;

        radarName = "APG-63";
        radarMaxDetectionRange = 111120d;
        radarType = 2;
        radarBars = 2;
        radarAzimuth = 60;
        stationCount = 6;
        intakePosition = new Vector3D(1.13, 1.4, -0.88);
        exhaustPosition = new Vector3D(2.59, 0, -9.66);

        hotBrakes = true;
        onMainWheelHeightCoefDamp = 0.667;
        onMainWheelAngularDampCoefDamp = 0.667;

        paraHookPos = new Vector3D(6.56, -2.949, 0.031);
        runningLightPositions = new Vector3D[]{ new Vector3D(-0.7,-6.50,0.0),
                                                new Vector3D(0.7, -6.50,0.0)};
        // The curve setup runs only after every scalar and table above is assigned, and UpdateCG
        // comes last, once mass, fuel and store positions are in place.
        ComputeMovableMemberSubSets();
        SetLinearAero0CoefAOA(aoaCoefs);
        aero1ElevatorIndCurve.Set(0.1, 0, elevatorCoefs, false);
        aero1AileronIndCurve.Set(0.1, 0, aileronCoefs, false);
        aero0ParasitC.Set(609.6, 0, parasiticCoefs, false);
        aero0DefUpIndCurve.Set(0.1, 0, deflectUpCoefs, false);
        // Each deflection curve is scaled right after its own table is loaded: the up curve by
        // aero0CCval1 and the down curve by aero0CCval2.
        aero0DefUpIndCurve.MultiplyValues(aero0CCval1);
        aero0DefDownIndCurve.Set(0.1, 0, deflectDownCoefs, false);
        aero0DefDownIndCurve.MultiplyValues(aero0CCval2);

        on_off = 1;
        UpdateCG();
    }
}
/// <summary>
/// Because F_15C_94 is the base, missileTypes already holds the two-entry array made there, so
/// indexes 0 and 1 can be overwritten in place.
/// </summary>
public class F_15C_03 : F_15C_94
{
    public F_15C_03()
        : base()
    {
        simpleType = "F-15C_03";

        introductionDate = 2003;
        retirementDate = 2013;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;
        exteriorModelFileName = "F-15C_91";
        // Setting string.Empty clears the description inherited from the base chain instead of
        // leaving it in place.
        description = string.Empty;

        missileTypes[0] = "AIM-9X";
        missileTypes[1] = "AIM-120C";
        query_TEX_Paths();
    }
}
public class F_15C_10 : F_15C_03
{
    public F_15C_10()
        : base()
    {
        simpleType = "F-15C_10";

        introductionDate = 2010;
        retirementDate = 2014;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;
        exteriorModelFileName = "F-15C_91";
        description = string.Empty;

        // Only the dates, flags and radar fields change at this level; the missiles stay as
        // F_15C_03 set them.
        radarName = "APG-63(V)3";
        radarMaxDetectionRange = 214832d;
        radarType = 3;
        query_TEX_Paths();
    }
}
public class F_15C_16 : F_15C_10
{
    public F_15C_16()
        : base()
    {
        playerOption = false;
        simpleType = "F-15C_16";

        introductionDate = 2016;
        retirementDate = 2050;
        hasUpgradedWeapons = true;
        exteriorModelFileName = "F-15C_91";

        description = "The F-15C upgraded with the latest weapons and avionics.";

        // Only the second missile type changes; slot 0 keeps the AIM-9X written by F_15C_03.
        missileTypes[1] = "AIM-120D";
        // Constructing F_15C_16 calls query_TEX_Paths five times, once per level from F_15C_91
        // upward, and only this last call sees every override.
        query_TEX_Paths();
    }
    /// <summary>
    /// Runs the whole parameterless chain first, which already sets playerOption to false, and then
    /// stores id, so ID is the last field written.
    /// </summary>
    public F_15C_16(int id) : this()
    {
        playerOption = false;
        this.ID = id;
    }
}
