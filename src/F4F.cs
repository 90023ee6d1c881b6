/// <summary>
/// Each variant is built only by this constructor, which assigns fields and then runs the setup
/// calls at the end in a fixed order.
/// </summary>
public class F4F : ValleRa.AircraftSpec {
    public F4F() {
        w9o5ef07 = true;
        dbName = "F-4F";
        fullName = "F-4F Phantom II";
        nation = ValleRa.Nations.NationEnum.WGERMANY;
        dbEntryYear = 1974;
        exitYear = 1983;
        b14l5e81 = 2;
        q41brd93 = true;
        vcechw35 = true;
        b6xk7y6t = 6.5;
        dlv52w2o = 0.5;
        sy6vzg0w = 2d;
        l5oxt2u5 = 4d;
        u08123kp = 180d;
        wa1b1v7q = 2;
        ro31v71p = false;
        cewt4ou1 = 3953.6000000000004;
        d20sgjj3 = 0.84;
        iy42w682 = 23d;
        kz1s43f5 = 4.5;
        c54v95fv = -9.37;
        description = "The F-4F is an export version of the F-4E for West Germany with no Sparrow missiles.";
        emptyMass = 12142d;
        fuelMass = 5221.8;
        inertiaPitch = 113926d;
        inertiaRoll = 23311.4;
        inertiaYaw = 130218.1;
        wingArea = 49.24;
        wingSpan = 11.79;
        meanChord = 4.89;
        maxG = 8.5;
        vib415n6 = 377.57;
        maxMach = 2.055;
        bz3hv6ow = 0.98;
        x5rg5839 = 17678.4;
        uti9697r = 16459.2;
        ec747z2c = 0.016;
        q79928iu = 3.3878;
        r0woeqkg = 0.0242;
        o6zflzr3 = -15.3678;
        xw1dte8r = -1.9646;
        b23w402q = -0.5052;
        p8219wey = -0.102;
        n23cp5l8 = -0.181;
        qq373n7n = 0.015;
        pnh5m62g = 0.1086;
        u6414h5l = -0.0079;
        mw08l9bb = -0.9353;
        f14vv8c9 = 0.585;
        w18mf0k5 = 0.25;
        cl3v62d3 = 26.37;
        r4im22i9 = 230d;
        lk2762l7 = 236.2;
        sod85zl8 = 2d;
        // One factor per table point. Entries 0 to 5 are 1.0, then the values dip below 1 and jump
        // to 2.036 at entry 10. The array is passed as a whole to SetMachFactors below.
        double[] baseFactors = new double[]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.952,
            0.947,
            0.942,
            0.941,
            2.036,
            2.289,
            1.858,
            1.791,
            1.759,
            1.728,
            1.691,
            1.624,
            1.569,
            1.52,
            1.476,
            1.436
        };
        j9164xrl = true;
        wetThrust = 159246.4;
        dryThrust = 105600.8;
        // 32 entries for thrustAltitudeTable, spaced 609.6 apart from 0. The last point is at 31 * 609.6 =
        // 18897.6, where the factor is 0.0.
        double[] altitudeFactors = new double[]
        {
            1.0,
            0.952,
            0.906,
            0.86,
            0.816,
            0.773,
            0.731,
            0.691,
            0.652,
            0.614,
            0.578,
            0.543,
            0.509,
            0.477,
            0.446,
            0.416,
            0.388,
            0.361,
            0.335,
            0.303,
            0.275,
            0.249,
            0.227,
            0.206,
            0.187,
            0.17,
            0.154,
            0.14,
            0.127,
            0.115,
            0.105,
            0.0
        };
        // 23 entries for wetThrustMachTable at steps of 0.1 from 0, so 0 to 2.2. The final 0.0 becomes zero
        // after scaling by wetThrust.
        double[] wetThrustFactors = new double[]
        {
            1.0,
            0.979,
            0.972,
            0.979,
            1.0,
            1.035,
            1.084,
            1.149,
            1.23,
            1.329,
            1.448,
            1.581,
            1.734,
            1.908,
            2.105,
            2.328,
            2.579,
            2.859,
            3.17,
            3.48,
            3.782,
            4.069,
            0.0
        };
        // 23 entries for dryThrustMachTable at steps of 0.1. They are later scaled by dryThrust, so 1.0 at
        // entry 0 gives 105600.8.
        double[] dryThrustFactors = new double[]
        {
            1.0,
            0.968,
            0.952,
            0.948,
            0.955,
            0.975,
            1.006,
            1.046,
            1.098,
            1.16,
            1.231,
            1.305,
            1.382,
            1.463,
            1.545,
            1.626,
            1.701,
            1.77,
            1.827,
            1.868,
            1.889,
            1.884,
            0.0
        };
        // Start and step go to dohq5x42.Set with the array below. 22 entries at 0.1 cover 0 to
        // 2.1.
        double flapLiftStart = 0.0;
        double flapLiftStep = 0.1;
        double[] flapLiftFactors = new double[]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.989,
            0.956,
            0.915,
            0.915,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684,
            0.684
        };
        // Same spacing as the flap lift table. Entry 4 (0.4) is the 1.0 point, and lower inputs
        // give factors above 1.
        double flapDragStart = 0.0;
        double flapDragStep = 0.1;
        double[] flapDragFactors = new double[]
        {
            1.105,
            1.099,
            1.079,
            1.046,
            1.0,
            0.993,
            0.99,
            0.978,
            0.97,
            0.969,
            0.953,
            0.81,
            0.659,
            0.547,
            0.459,
            0.393,
            0.335,
            0.294,
            0.262,
            0.233,
            0.221,
            0.215
        };
        // This array and loadoutCounts are read in parallel, so they must keep the same length. Here
        // one type has count 4.
        loadoutWeapons = new string[]
        {
            "AIM-9F"
        };
        loadoutCounts = new int[]
        {
            4
        };
        // Positions and the angles in stationAngles are matched by index and must stay the same length.
        // Pairs mirror each other in x.
        stationPositions = new ValleRa.Math.Vector3D[4];
        stationPositions[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.12);
        stationPositions[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.12);
        stationPositions[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.12);
        stationPositions[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.12);
        // The last angle component flips sign with the side of the matching position. Index 0 at x
        // = -2.39 takes 90, and index 1 at x = 2.39 takes -90.
        stationAngles = new ValleRa.Math.Angles3D[4];
        stationAngles[0] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        stationAngles[1] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[2] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[3] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        // This array and gunCounts are parallel arrays of the same length.
        gunNames = new string[]
        {
            "20MM_M61A1"
        };
        gunCounts = new int[]
        {
            1
        };
        gunRounds = 639;
        gunPositions = new ValleRa.Math.Vector3D[1];
        gunPositions[0] = new ValleRa.Math.Vector3D(0.0,
                                                 8.5,
                                                 -1.15);
        radarName = "APQ-120";
        radarRange = 48152d;
        qn916v55 = 2;
        yu79l45l = 2;
        // Rows of (input, output) in degrees before scaling. For example, 13.5 maps to 0.0 and
        // 14.5 maps to 1.0.
        double[,] angleTable = new double[,]
        {
            {
                13.5,
                0.0
            },
            {
                14.5,
                1.0
            }
        };
        sj6829k7 = new ValleRa.Math.TablePair(angleTable, false);
        // MultiplyScale applies pi/180, so the 13.5 input becomes about 0.2356.
        sj6829k7.MultiplyScale(0.017453292519943295);// Convert degree to radians.
        cez2326i = 2d;
        wingtipPosition = new ValleRa.Math.Vector3D(5.838, -4.681, -0.395);
        exhaustPositions = new ValleRa.Math.Vector3D[2];
        exhaustPositions[0] = new ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
        exhaustPositions[1] = new ValleRa.Math.Vector3D(0.65, -5.33, -0.58);
        // CreateTables and SetMachFactors run before the tables are filled, and FinishConstruction runs last, after
        // every table is set and scaled.
        CreateTables();
        SetMachFactors(baseFactors);
        dohq5x42.Set(flapLiftStep, flapLiftStart, flapLiftFactors,
                     false);
        bl7i5f38.Set(flapDragStep, flapDragStart, flapDragFactors,
                     false);
        thrustAltitudeTable.Set(609.6d, 0.0,
                     altitudeFactors, false);
        wetThrustMachTable.Set(0.1, 0.0,
                     wetThrustFactors, false);
        // Scaling must follow Set. Wet thrust entry 4 (1.0) becomes 159246.4, and entry 21 (4.069)
        // becomes about 647973.6.
        wetThrustMachTable.MultiplyValues(wetThrust);
        dryThrustMachTable.Set(0.1, 0.0,
                     dryThrustFactors, false);
        // Dry thrust entry 3 (0.948) becomes about 100109.6 after this scaling.
        dryThrustMachTable.MultiplyValues(dryThrust);
        FinishConstruction();
    }
}
