/// <summary>
/// The 1980 F-4F has its own full set of tables instead of inheriting from F4F. A change made
/// to one of these classes is not picked up by the other.
/// </summary>
public class F4F1980 : ValleRa.AircraftSpec {
    public F4F1980() {
        w9o5ef07 = true;
        dbName = "F-4F_80";
        fullName = "F-4F Phantom II";
        nation = ValleRa.Nations.NationEnum.WGERMANY;
        dbEntryYear = 1980;
        exitYear = 1985;
        b14l5e81 = 1;
        q41brd93 = true;
        yl51ks39 = true;
        vcechw35 = true;
        b6xk7y6t = 6.5;
        dlv52w2o = 0.5;
        sy6vzg0w = 2d;
        l5oxt2u5 = 4d;
        u08123kp = 240d;
        wa1b1v7q = 2;
        ro31v71p = true;
        cewt4ou1 = 3953.6000000000004;
        d20sgjj3 = 0.84;
        iy42w682 = 23d;
        kz1s43f5 = 4.5;
        // This sign differs from F4F, where the same field is -9.37.
        c54v95fv = 10.03;
        loadingImage = "loading60";
        description = "The F-4F in 1980 is upgraded with decoy dispensers.";
        emptyMass = 12410d;
        fuelMass = 5221.8;
        inertiaPitch = 116440.5;
        inertiaRoll = 23826d;
        inertiaYaw = 133092.3;
        wingArea = 49.24;
        wingSpan = 11.79;
        meanChord = 4.89;
        maxG = 8.5;
        vib415n6 = 377.57;
        maxMach = 2.055;
        bz3hv6ow = 0.98;
        x5rg5839 = 17678.4;
        uti9697r = 16459.2;
        // This differs from F4F, where the value is 0.016.
        ec747z2c = 0.015;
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
        // This differs from F4F, where the value is -0.9353.
        mw08l9bb = -0.9447;
        f14vv8c9 = 0.585;
        w18mf0k5 = 0.25;
        cl3v62d3 = 26.37;
        r4im22i9 = 230d;
        lk2762l7 = 236.2;
        sod85zl8 = 2d;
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
        double flapLiftStart = 0.0;
        double flapLiftStep = 0.1;
        // These values differ slightly from F4F, for example 0.991 against 0.989 at entry 6.
        double[] flapLiftFactors = new double[]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.991,
            0.957,
            0.917,
            0.917,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685,
            0.685
        };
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
        // A single type with count 4, which must stay aligned with loadoutCounts.
        loadoutWeapons = new string[]
        {
            "AIM-9L"
        };
        loadoutCounts = new int[]
        {
            4
        };
        // Four positions, mirrored in x and matched by index to stationAngles.
        stationPositions = new ValleRa.Math.Vector3D[4];
        stationPositions[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.12);
        stationPositions[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.12);
        stationPositions[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.12);
        stationPositions[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.12);
        stationAngles = new ValleRa.Math.Angles3D[4];
        stationAngles[0] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        stationAngles[1] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[2] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[3] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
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
        // This block of settings is absent from F4F. The qf3b757h and dc1rb396 vectors are
        // set together with w60y2h0w.
        qc22upk8 = 6;
        qf3b757h = new ValleRa.Math.Vector3D(2.17, -0.75, -1.11);
        dc1rb396 = new ValleRa.Math.Vector3D(2.59, -6.83, -6.83);
        w60y2h0w = true;
        // The angle table is in degrees, and the MultiplyScale call below turns it into radians.
        // Calling it twice would scale the table twice.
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
        sj6829k7.MultiplyScale(0.017453292519943295);// Convert degree to radians.
        cez2326i = 2d;
        wingtipPosition = new ValleRa.Math.Vector3D(5.838, -4.681, -0.395);
        exhaustPositions = new ValleRa.Math.Vector3D[2];
        exhaustPositions[0] = new ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
        exhaustPositions[1] = new ValleRa.Math.Vector3D(0.65, -5.33, -0.58);
        // The call order matches F4F: setup, then the tables, then scaling, then FinishConstruction.
        CreateTables();
        SetMachFactors(baseFactors);
        dohq5x42.Set(flapLiftStep, flapLiftStart, flapLiftFactors,
                     false);
        bl7i5f38.Set(flapDragStep, flapDragStart, flapDragFactors,
                     false);
        // 32 altitude entries at 609.6 spacing, from 0 to 18897.6.
        thrustAltitudeTable.Set(609.6d, 0.0,
                     altitudeFactors, false);
        wetThrustMachTable.Set(0.1, 0.0,
                     wetThrustFactors, false);
        // Wet thrust entry 0 becomes 159246.4 after this scaling.
        wetThrustMachTable.MultiplyValues(wetThrust);
        dryThrustMachTable.Set(0.1, 0.0,
                     dryThrustFactors, false);
        // Dry thrust entry 0 becomes 105600.8 after this scaling.
        dryThrustMachTable.MultiplyValues(dryThrust);
        FinishConstruction();
    }
}

/// <summary>
/// The base constructor runs first and has already built every table. This class replaces only the
/// fields below and then calls BuildDefaultLoadout.
/// </summary>
public class F4F_ICE : F4F1980 {
    public F4F_ICE() {
        w9o5ef07 = false;
        dbName = "F-4F_ICE";
        fullName = "F-4F ICE Phantom II";
        nation = ValleRa.Nations.NationEnum.GERMANY_NEW;
        dbEntryYear = 1992;
        exitYear = 2013;
        description = "The F-4F ICE (Improved Combat Efficiency) is a modernized version of the German F-4F.";
        // Two types now, so loadoutCounts below must also have two counts. Its order matches: 4 then 3.
        loadoutWeapons = new string[]
        {
            "AIM-9L",
            "AIM-120A"
        };
        loadoutCounts = new int[]
        {
            4,
            3
        };
        // The arrays grow to seven entries. Indexes 0 to 3 repeat the base positions, and 4 to 6
        // are new. stationAngles must also have 7 entries.
        stationPositions = new ValleRa.Math.Vector3D[7];
        stationPositions[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.12);
        stationPositions[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.12);
        stationPositions[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.12);
        stationPositions[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.12);
        // Only the +x position at 3.37 is present here. F4J also has its -x mirror.
        stationPositions[4] = new ValleRa.Math.Vector3D(0.5, 3.37, -0.9289999999999999);
        stationPositions[5] = new ValleRa.Math.Vector3D(-1.08, -2.35, -0.959);
        stationPositions[6] = new ValleRa.Math.Vector3D(1.08, -2.35, -0.959);
        stationAngles = new ValleRa.Math.Angles3D[7];
        stationAngles[0] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        stationAngles[1] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[2] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[3] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        // The new positions use different angle components from the first four.
        stationAngles[4] = new ValleRa.Math.Angles3D(-2d, 0d,
                                                 43d);
        stationAngles[5] = new ValleRa.Math.Angles3D(0.0,
                                                 2d,
                                                 50d);

        stationAngles[6] = new ValleRa.Math.Angles3D(0.0,
                                                 2d,
                                                 40d);

        radarName = "APG-65";
        radarRange = 64820d;
        qn916v55 = 2;
        yu79l45l = 2;
        q02p6x0n = 50d;
        l27mlo9y = true;
        h7w8kc5l = 285.76;
        // This runs after the fields above have been replaced, so it sees the updated arrays. The
        // constructor does not call FinishConstruction again.
        BuildDefaultLoadout();
    }

    /// <summary>
    /// this() runs the full default setup first. Afterwards w9o5ef07 is set again, and only
    /// c29za9hj depends on the argument.
    /// </summary>
    public F4F_ICE(int variant) : this() {
        w9o5ef07 = false;
        c29za9hj = variant;
    }
}
