/// <summary>
/// Builds the full spec for one aircraft in its constructor: identity and year range, mass and
/// inertia, a long run of coefficient fields, loadout and station geometry, radar, and four factor
/// arrays that become lookup tables. The table work runs in a fixed order at the end: CreateTables,
/// then SetMachFactors, then each table's Set, then MultiplyValues on the two thrust tables, and
/// FinishConstruction last. F4J1972 and F4J1974 derive from this class, so every value set here
/// applies to them unless their constructors set it again.
/// </summary>
public class F4J : ValleRa.AircraftSpec {
    public F4J() {
        w9o5ef07 = true;
        dbName = "F-4J";
        fullName = "F-4J Phantom II";
        nation = ValleRa.Nations.NationEnum.USN;
        // F4J1972 and F4J1974 replace these years with their own ranges after this constructor has
        // run.
        dbEntryYear = 1966;
        exitYear = 1978;
        b14l5e81 = 3;
        he5pui85 = 1.1;
        b6xk7y6t = 6.5;
        dlv52w2o = 0.5;
        sy6vzg0w = 2d;
        l5oxt2u5 = 4d;
        u08123kp = 240d;
        wa1b1v7q = 2;
        ro31v71p = true;
        cewt4ou1 = 3953.6000000000004;
        d20sgjj3 = 0.84;
        s9n1509u = true;
        vcechw35 = true;
        iy42w682 = 23d;
        kz1s43f5 = 4.5;
        c54v95fv = -9.37;
        description = "The F-4J is the definitive production version of F-4 for the US Navy.";
        emptyMass = 13960.9;
        fuelMass = 6163.1;
        inertiaPitch = 130992.3;
        inertiaRoll = 26803.5;
        inertiaYaw = 149725.1;
        wingArea = 49.24;
        wingSpan = 11.79;
        meanChord = 4.89;
        maxG = 8.5;
        vib415n6 = 391.18;
        maxMach = 2.145;
        bz3hv6ow = 0.98;
        x5rg5839 = 17617.4;
        uti9697r = 15849.6;
        ec747z2c = 0.0116;
        q79928iu = 3.388;
        r0woeqkg = 0.0206;
        o6zflzr3 = -16.6462;
        xw1dte8r = -1.9353;
        b23w402q = -0.496;
        p8219wey = -0.1021;
        n23cp5l8 = -0.181;
        qq373n7n = 0.015;
        pnh5m62g = 0.0975;
        u6414h5l = -0.0075;
        mw08l9bb = -0.948;
        f14vv8c9 = 0.564;
        w18mf0k5 = 0.23;
        cl3v62d3 = 24.37;
        r4im22i9 = 230d;
        lk2762l7 = 236.2;
        // There are 23 factors, one more than the F4F array, all passed to SetMachFactors below.
        // Entries 0 to 5 are 1.0, entries 6 to 9 dip just below 1, and entry 10 jumps to 2.465.
        double[] baseFactors = new double[]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.953,
            0.949,
            0.942,
            0.942,
            2.465,
            2.376,
            2.28,
            2.223,
            2.203,
            2.154,
            2.11,
            2.031,
            1.965,
            1.905,
            1.851,
            1.802,
            1.756
        };
        j9164xrl = true;
        // These two thrust values are used only as multipliers for the Mach tables below, after
        // each table's Set call.
        wetThrust = 158881.6;
        dryThrust = 105600.8;
        // Set below spaces these 32 entries 609.6 apart from 0, so the final 0.0 lands at 31 *
        // 609.6 = 18897.6.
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
        // 24 wet thrust entries at steps of 0.1 cover 0 to 2.3. The last one is 0.0.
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
            4.335,
            0.0
        };
        // 24 entries. Entry 22 (1.849) becomes about 195254.5 after scaling by dryThrust.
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
            1.849,
            0.0
        };
        // With a start of 0 and a step of 0.1, the 23 entries cover 0 to 2.2. Entries 0 to 6 are
        // 1.0, and the value holds at 0.696 from entry 10 to the end.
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
            1.0,
            0.973,
            0.931,
            0.931,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696,
            0.696
        };
        double flapDragStart = 0.0;
        double flapDragStep = 0.1;
        // There are 23 entries on the same 0.1 grid as the lift factors, and entry 4 is exactly
        // 1.0.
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
            0.215,
            0.208
        };
        // Two types, with counts in loadoutCounts in the same order.
        loadoutWeapons = new string[]
        {
            "AIM-9G",
            "AIM-7E-2"
        };
        // These counts pair by index with loadoutWeapons, so there are 4 of each type.
        loadoutCounts = new int[]
        {
            4,
            4
        };
        // Eight positions in four mirrored pairs. stationAngles must have eight matching angles.
        stationPositions = new ValleRa.Math.Vector3D[8];
        stationPositions[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.18);
        stationPositions[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.18);
        stationPositions[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.18);
        stationPositions[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.18);
        // Indexes 4 to 7 form two pairs mirrored in x. Their angles below are not mirrored, for
        // example 47 and 43 at indexes 4 and 5.
        stationPositions[4] = new ValleRa.Math.Vector3D(-0.5, 3.37, -0.94);
        stationPositions[5] = new ValleRa.Math.Vector3D(0.5, 3.37, -0.94);
        stationPositions[6] = new ValleRa.Math.Vector3D(-1.08, -2.35, -0.97);
        stationPositions[7] = new ValleRa.Math.Vector3D(1.08, -2.35, -0.97);
        stationAngles = new ValleRa.Math.Angles3D[8];
        // The third angle is 90 for indexes 0 and 3 and -90 for indexes 1 and 2, so it follows the
        // index and not the side of x.
        stationAngles[0] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        stationAngles[1] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[2] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, -90.0);
        stationAngles[3] = new ValleRa.Math.Angles3D(0.0,
                                                 -1.0, 90.0);
        stationAngles[4] = new ValleRa.Math.Angles3D(2d, 0d, 47d);
        stationAngles[5] = new ValleRa.Math.Angles3D(-2d, 0d,
                                                 43d);
        stationAngles[6] = new ValleRa.Math.Angles3D(0.0,
                                                 2d,
                                                 50d);

        stationAngles[7] = new ValleRa.Math.Angles3D(0.0,
                                                 2d,
                                                 40d);

        radarName = "AWG-10";
        radarRange = 48152d;
        qn916v55 = 2;
        yu79l45l = 2;
        // These five fields are set as a group. F4J1974 sets q02p6x0n, qf3b757h, dc1rb396 and
        // w60y2h0w again, and gives qc22upk8 the value 6.
        q02p6x0n = 40d;
        qc22upk8 = 3;
        qf3b757h = new ValleRa.Math.Vector3D(0.91, -1.77, 0.43);
        dc1rb396 = new ValleRa.Math.Vector3D(5d, 0d, 8.66);
        w60y2h0w = true;
        wingtipPosition = new ValleRa.Math.Vector3D(5.838, -4.681, -0.395);
        exhaustPositions = new ValleRa.Math.Vector3D[2];
        exhaustPositions[0] = new ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
        exhaustPositions[1] = new ValleRa.Math.Vector3D(0.65, -5.33, -0.58);
        // CreateTables has to come before every Set call, because those calls fill tables it has
        // already created.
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
        // Scaling has to follow Set, because it works on the stored values. Entry 0 (1.0) becomes
        // 158881.6, and entry 22 (4.335) becomes about 688751.7.
        wetThrustMachTable.MultiplyValues(wetThrust);
        dryThrustMachTable.Set(0.1, 0.0,
                     dryThrustFactors, false);
        // Entry 20 (1.889) becomes about 199479.9, and the final 0.0 stays zero.
        dryThrustMachTable.MultiplyValues(dryThrust);
        // This runs once, after every table is filled and scaled. The subclass constructors do not
        // call it again. They call BuildDefaultLoadout after replacing their fields.
        FinishConstruction();
    }
}
