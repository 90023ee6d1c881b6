/*
 * Defines six aircraft types by filling fields inherited from AircraftDefinition inside their
 * constructors, with no other methods and no state beyond those fields. Each constructor that
 * derives straight from AircraftDefinition follows the same order: it assigns identity, mass,
 * aerodynamic, engine, weapon and sensor values, calls initAerodynamics, fills the drag-rise and
 * Mach and altitude tables, scales the thrust-by-Mach tables with MultiplyValues, and ends with
 * finishSetup. Hunter6_60 derives from Hunter6. Because C# runs the base constructor first,
 * Hunter6_60 overwrites operator, years and loadout flags after Hunter6 has finished, then adds
 * missiles and calls refreshHardpoints.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

//Hunter F.6
public class Hunter6 : AircraftDefinition {

    /// <summary>
    /// Assigns no missile arrays, so its only weapons are the guns set below. Hunter6_60 runs this
    /// whole constructor before its own body.
    /// </summary>
    public Hunter6() {
        mod_compatible=true;
        acname="Hunter6";
        longname="Hunter F.6";
        country=Operators.Operator.RAF;
        yearEntered=1956;
        yearLeaving=1963;
        v_rating=2;

        aoa_stall_l=0.3;
        aoa_stall_h=2.0;
        aoa_blowout=2.0;
        flightTime=150.0;

        externalFuelMass=1397.2;
        tsfc=0.86;
        idleThrustPercent=21.5;
        spoolTime=4.0;
        pressureRatio=8.3;

        loadoutName="loading_hunter6";
        description="The Hunter F.6 is a version of the Hunter with more powerful engine and improved wings.";
        empty_mass=6291.4;
        fuel_mass=1369.0;
        inertiaPitch=44834.0;
        inertiaRoll=11715.1;
        inertiaYaw=62835.3;
        S=32.42;
        b=10.26;
        tc=3.44;
        gLimit=7.0;
        maxSpeedSeaLevel=319.14;
        maxMach=0.94;
        maxMachDry=0.94;
        ceiling=15697.2;
        CL0=0.1152;
        CLalpha=3.9482;
        Cd0=0.0123;
        CmQ=-14.4341;
        CmAlphaDot=-3.5782;
        CmAlpha=-0.4186;
        ClBeta=-0.0491;
        ClP=-0.269;
        CnBeta=0.0288;
        ClDeltaA=0.168;
        CnDeltaA=-0.021;
        CmDeltaE=-1.2037;
        oswaldEfficiency=0.602;
        CdMisc=0.25;
        maxAoaDeg=16.31;
        cornerSpeed=281.09;
        climbSpeed=205.89;

        //engine
        hasAfterburner=false;
        // Used at the MultiplyValues call below as the multiplier for the Mach table. It must be
        // assigned before that call. Changing it rescales every nonzero entry of that table.
        militaryThrust=44704.6;

        // Unlike the other tables filled here, this one is created fresh with new before Set. Its
        // factors sit near 0.94 through most entries, then drop sharply near the end and finish at
        // 0.0.
        altitudeEffTable=new Table1D();
        altitudeEffTable.Set(609.6, 0.0, new double[]{0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.939, 0.929, 0.918, 0.903, 0.693, 0.0}, false);

        //gun
        gunTypes=new string[]{"30MM_ADEN4"};
        gunCounts=new int[]{4};
        // The four positions match gunCounts of 4 and are mirrored in x, as pairs at ±0.24 and
        // ±0.37.
        gunPositions=new Vector3D[]{new Vector3D(-0.24,4.39,-0.41),new Vector3D(0.24,4.39,-0.41),new Vector3D(-0.37,3.97,-0.37),new Vector3D(0.37,3.97,-0.37)};
        gunAmmo=600;

        //radar
        radarName="ARI 5820";
        rangingRadar=true;
        wingtipPosition=new Vector3D(5.117,-3.603,-0.261);
        exhaustPositions=new Vector3D[]{new Vector3D(0.0,-7.64,0.0)};

        // Runs only after every scalar coefficient, mass and dimension above is assigned, and
        // before any table is set. Every base constructor in this file keeps that order.
        initAerodynamics();
        // Thirteen factors, the same length as the pitch and roll tables below, which take the
        // same 0.1, 0.0 arguments. They hold 1.0 for the first six entries and jump from 1.001 to
        // 3.572 at the eleventh.
        setDragRise(new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.984, 0.993, 1.001, 1.001, 3.572, 3.611, 3.635});
        pitchEffMachTable.Set(0.1, 0.0, new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.989, 0.974, 0.957, 0.935, 0.935, 0.748, 0.729, 0.729}, false);
        // Starts above 1 at 1.268, passes through exactly 1.0 at the fifth entry, and falls to
        // 0.46 at the last.
        rollEffMachTable.Set(0.1, 0.0, new double[]{1.268, 1.251, 1.201, 1.118, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.609, 0.53, 0.46}, false);
        thrustAltitudeTable.Set(609.6, 0.0, new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.713, 0.656, 0.603, 0.554, 0.508, 0.465, 0.425, 0.388, 0.354, 0.323, 0.294, 0.268, 0.244, 0.222, 0.204, 0.187, 0.168, 0.14, 0.115, 0.093, 0.075, 0.059, 0.0}, false);
        // This table has twelve entries, one fewer than the drag table, and ends in 0.0.
        militaryThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0.0}, false);
        // Set runs first, then MultiplyValues turns the stored factors into thrust values. For
        // example, the second entry becomes 0.968 × 44704.6 ≈ 43274. The trailing 0.0 stays 0
        // whatever militaryThrust is.
        militaryThrustMachTable.MultiplyValues(militaryThrust);
        // The last call in the constructor, made after every field and table above is in place.
        finishSetup();
    }
}

//Hunter F.6 of the Royal Netherlands Air Force
public class Hunter6_60 : Hunter6 {
    /// <summary>
    /// By the time this body runs, Hunter6's constructor has already completed, including the
    /// tables and finishSetup. The assignments here overwrite the values Hunter6 set. longname, the
    /// guns and every table are kept unchanged from Hunter6.
    /// </summary>
    public Hunter6_60() {
        mod_compatible=true;
        acname="Hunter6_60";
        country=Operators.Operator.NETHERLANDS;
        yearEntered=1960;
        yearLeaving=1968;
        v_rating=1;
        // Set true here, although Hunter6 never assigns it.
        can_switch_loadouts=true;
        progress_check_available=true;

        description="The Hunter F.6 of the Royal Netherlands Air Force is upgraded to carry Sidewinder missiles in 1960.";

        //hardpoints
        missileTypes=new string[]{"AIM-9B"};
        // The count of 2 pairs with two positions mirrored at x = ±4.19 and two identical angles
        // of (0, -1, 0).
        missileCounts=new int[]{2};
        missilePositions=new Vector3D[]{new Vector3D(-4.19,-1.84,-0.71),new Vector3D(4.19,-1.84,-0.71)};
        missileAngles=new Angles3D[]{new Angles3D(0.0,-1.0,0.0),new Angles3D(0.0,-1.0,0.0)};
        // Assigned before refreshHardpoints, which is the only call in this constructor made after
        // the new hardpoint fields are in place.
        pylonMass=84.02;

        // finishSetup already ran inside the Hunter6 constructor before the missiles existed. This
        // is therefore the step that follows the hardpoint assignments here.
        refreshHardpoints();
    }
}

//Hunter FGA.9
public class Hunter9 : AircraftDefinition {
    /// <summary>
    /// Repeats Hunter6's layout but does not inherit from it, so an edit to one class does not
    /// reach the other. It differs in empty mass and inertias, externalFuelMass of 2305.2,
    /// flightTime, tsfc, CL0, CmQ, CmDeltaE and militaryThrust of 45189.5. It also sets
    /// can_switch_loadouts to true.
    /// </summary>
    public Hunter9() {
        mod_compatible=true;
        acname="Hunter9";
        longname="Hunter FGA.9";
        country=Operators.Operator.RAF;
        yearEntered=1960;
        yearLeaving=1969;
        v_rating=2;
        can_switch_loadouts=true;

        aoa_stall_l=0.3;
        aoa_stall_h=2.0;
        aoa_blowout=2.0;
        flightTime=180.0;

        externalFuelMass=2305.2;
        tsfc=0.88;
        idleThrustPercent=21.5;
        spoolTime=4.0;
        pressureRatio=8.3;

        loadoutName="loading_hunter9";
        description="The Hunter FGA.9 is a fighter-bomber version of the Hunter F.6.";
        empty_mass=6590.8;
        fuel_mass=1369.0;
        inertiaPitch=46967.6;
        inertiaRoll=12272.6;
        inertiaYaw=65825.6;
        S=32.42;
        b=10.26;
        tc=3.44;
        gLimit=7.0;
        maxSpeedSeaLevel=319.14;
        maxMach=0.94;
        maxMachDry=0.94;
        ceiling=15697.2;
        CL0=0.1142;
        CLalpha=3.9482;
        Cd0=0.0123;
        CmQ=-15.1556;
        CmAlphaDot=-3.5782;
        CmAlpha=-0.4186;
        ClBeta=-0.0491;
        ClP=-0.269;
        CnBeta=0.0288;
        ClDeltaA=0.168;
        CnDeltaA=-0.021;
        CmDeltaE=-1.2301;
        oswaldEfficiency=0.602;
        CdMisc=0.25;
        maxAoaDeg=16.31;
        cornerSpeed=281.09;
        climbSpeed=205.89;

        //engine
        hasAfterburner=false;
        militaryThrust=45189.5;

        altitudeEffTable=new Table1D();
        // Matches Hunter6's table until the tail, which reads 0.916, 0.676, 0.676 before the
        // closing 0.0. Hunter6's tail reads 0.918, 0.903, 0.693.
        altitudeEffTable.Set(609.6, 0.0, new double[]{0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.939, 0.928, 0.916, 0.676, 0.676, 0.0}, false);

        //gun
        gunTypes=new string[]{"30MM_ADEN4"};
        gunCounts=new int[]{4};
        gunPositions=new Vector3D[]{new Vector3D(-0.24,4.39,-0.41),new Vector3D(0.24,4.39,-0.41),new Vector3D(-0.37,3.97,-0.37),new Vector3D(0.37,3.97,-0.37)};
        gunAmmo=600;

        //radar
        radarName="ARI 5820";
        rangingRadar=true;
        wingtipPosition=new Vector3D(5.117,-3.603,-0.261);
        exhaustPositions=new Vector3D[]{new Vector3D(0.0,-7.64,0.0)};

        initAerodynamics();
        setDragRise(new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.984, 0.993, 1.001, 1.001, 3.572, 3.611, 3.635});
        pitchEffMachTable.Set(0.1, 0.0, new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.991, 0.975, 0.958, 0.937, 0.937, 0.749, 0.73, 0.73}, false);
        rollEffMachTable.Set(0.1, 0.0, new double[]{1.268, 1.251, 1.201, 1.118, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.609, 0.53, 0.46}, false);
        thrustAltitudeTable.Set(609.6, 0.0, new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.713, 0.656, 0.603, 0.553, 0.507, 0.464, 0.425, 0.388, 0.354, 0.323, 0.294, 0.268, 0.245, 0.223, 0.205, 0.189, 0.168, 0.14, 0.115, 0.093, 0.075, 0.059, 0.0}, false);
        militaryThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0.0}, false);
        // Example: the eleventh factor becomes 1.231 × 45189.5 ≈ 55628, while the final 0.0 stays
        // zero.
        militaryThrustMachTable.MultiplyValues(militaryThrust);
        finishSetup();
    }
}

//English Electric Lightning F.1
public class Lightning1 : AircraftDefinition {

    /// <summary>
    /// Of the classes here, only Lightning1 assigns thrustDerate (0.9). It also sets startupTime, a
    /// brake chute limited at 500.0 and ceilingDry, and leaves can_switch_loadouts unassigned.
    /// </summary>
    public Lightning1() {
        mod_compatible=true;
        acname="Lightning1";
        longname="Lightning F.1";
        country=Operators.Operator.RAF;
        yearEntered=1960;
        yearLeaving=1964;
        v_rating=1;

        speedBrake=true;
        thrustDerate=0.9;
        startupTime=6.0;
        hasBrakeChute=true;
        chuteSpeedLimit=500.0;

        aoa_stall_l=0.5;
        aoa_stall_h=2.0;
        aoa_blowout=2.0;
        flightTime=90.0;

        tsfc=0.72;
        idleThrustPercent=25.0;
        spoolTime=4.5;
        loadoutName="loading_lightning1";
        pressureRatio=8.37;
        description="The Lightning F.1, with Firestreak missiles, is the first British supersonic interceptor.";
        empty_mass=11681.6;
        fuel_mass=3436.5;
        inertiaPitch=101454.7;
        inertiaRoll=10092.9;
        inertiaYaw=147153.1;
        S=42.6;
        b=10.62;
        tc=6.34;
        gLimit=5.0;
        maxSpeedSeaLevel=334.58;
        maxMach=1.7;
        maxMachDry=1.282;
        ceiling=18288.0;
        ceilingDry=15240.0;
        CL0=-0.0056;
        CLalpha=4.7409;
        Cd0=0.0199;
        CmQ=-10.1455;
        CmAlphaDot=-0.8545;
        CmAlpha=-0.7354;
        ClBeta=-0.1177;
        ClP=-0.2287;
        CnBeta=0.0648;
        ClDeltaA=0.2369;
        CnDeltaA=0.0057;
        CmDeltaE=-1.8568;
        oswaldEfficiency=0.7;
        CdMisc=0.08;
        maxAoaDeg=25.17;
        cornerSpeed=230.0;
        climbSpeed=177.1;

        //engine
        hasAfterburner=true;
        afterburnerThrust=128111.0;
        // Both thrust levels are assigned because hasAfterburner is true. Each one scales its own
        // Mach table near the end of the constructor.
        militaryThrust=99641.8;

        //hardpoints
        missileTypes=new string[]{"Firestreak"};
        missileCounts=new int[]{2};
        missilePositions=new Vector3D[]{new Vector3D(-1.01,2.42,-0.75),new Vector3D(1.01,2.42,-0.75)};
        // The third angle is +90 for the left missile (x = -1.01) and -90 for the right (x =
        // 1.01), mirroring the positions.
        missileAngles=new Angles3D[]{new Angles3D(0.0,0.0,90.0),new Angles3D(0.0,0.0,-90.0)};

        //gun
        gunTypes=new string[]{"30MM_ADEN4"};
        gunCounts=new int[]{2};
        gunAmmo=300;
        gunPositions=new Vector3D[]{new Vector3D(-0.46,5.54,0.47),new Vector3D(0.46,5.54,0.47)};

        //radar
        radarName="AI.23";
        radarRange=33336.0;
        radarBeamWidth=0.5;
        wingtipPosition=new Vector3D(5.307,-4.672,-0.343);
        exhaustPositions=new Vector3D[]{new Vector3D(0.0,-7.56,0.44),new Vector3D(0.0,-7.56,-0.45)};

        initAerodynamics();
        // Nineteen factors, matching the pitch and roll tables. Both thrust-by-Mach tables below
        // have twenty entries, ending in 0.0.
        setDragRise(new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.006, 1.022, 1.037, 1.037, 1.967, 1.16, 2.133, 2.17, 2.165, 2.163, 2.147, 2.127, 2.11});
        pitchEffMachTable.Set(0.1, 0.0, new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.993, 0.978, 0.958, 0.934, 0.934, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837}, false);
        rollEffMachTable.Set(0.1, 0.0, new double[]{1.289, 1.271, 1.217, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378}, false);
        // Thirty-three entries, compared with twenty-nine in the Hunter tables, which take the
        // same 609.6, 0.0 arguments.
        thrustAltitudeTable.Set(609.6, 0.0, new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.29, 0.252, 0.218, 0.189, 0.163, 0.14, 0.12, 0.103, 0.087, 0.074, 0.062, 0.052, 0.044, 0.0}, false);
        afterburnerThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0.0}, false);
        // Example: the nineteenth factor becomes 3.17 × 128111.0 ≈ 406112, and the trailing 0.0
        // stays zero.
        afterburnerThrustMachTable.MultiplyValues(afterburnerThrust);
        militaryThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 0.0}, false);
        // Example: the nineteenth factor becomes 1.827 × 99641.8 ≈ 182046. This table and the
        // afterburner table are scaled separately, so changing one thrust value leaves the other
        // table as it is.
        militaryThrustMachTable.MultiplyValues(militaryThrust);
        finishSetup();
    }
}

//English Electric Lightning F.1A
public class Lightning1A : AircraftDefinition {

    /// <summary>
    /// Matches Lightning1 except for the following: no thrustDerate, can_switch_loadouts and
    /// canRefuel both true, flightTime of 120, slightly lower empty mass and inertias, CmDeltaE of
    /// -1.8563 and CdMisc of 0.09. It shares the loadoutName of Lightning1.
    /// </summary>
    public Lightning1A() {
        mod_compatible=true;
        acname="Lightning1A";
        longname="Lightning F.1A";
        country=Operators.Operator.RAF;
        yearEntered=1961;
        yearLeaving=1965;
        v_rating=1;
        can_switch_loadouts=true;

        speedBrake=true;
        startupTime=6.0;
        hasBrakeChute=true;
        chuteSpeedLimit=500.0;

        aoa_stall_l=0.5;
        aoa_stall_h=2.0;
        aoa_blowout=2.0;
        flightTime=120.0;
        // Set true here and in Lightning2, but not in Lightning1. Lightning1's flightTime is 90
        // rather than 120.
        canRefuel=true;

        tsfc=0.72;
        idleThrustPercent=25.0;
        spoolTime=4.5;
        loadoutName="loading_lightning1";
        pressureRatio=8.37;
        description="The Lightning F.1A is the F.1 fitted with air-refueling capability.";
        empty_mass=11674.3;
        fuel_mass=3436.5;
        inertiaPitch=101391.3;
        inertiaRoll=10086.6;
        inertiaYaw=147061.2;
        S=42.6;
        b=10.62;
        tc=6.34;
        gLimit=5.0;
        maxSpeedSeaLevel=334.58;
        maxMach=1.7;
        maxMachDry=1.282;
        ceiling=18288.0;
        ceilingDry=15240.0;
        CL0=-0.0056;
        CLalpha=4.7409;
        Cd0=0.0199;
        CmQ=-10.1455;
        CmAlphaDot=-0.8545;
        CmAlpha=-0.7354;
        ClBeta=-0.1177;
        ClP=-0.2287;
        CnBeta=0.0648;
        ClDeltaA=0.2369;
        CnDeltaA=0.0057;
        CmDeltaE=-1.8563;
        oswaldEfficiency=0.7;
        CdMisc=0.09;
        maxAoaDeg=25.17;
        cornerSpeed=230.0;
        climbSpeed=177.1;

        //engine
        hasAfterburner=true;
        afterburnerThrust=128111.0;
        militaryThrust=99641.8;

        //hardpoints
        missileTypes=new string[]{"Firestreak"};
        missileCounts=new int[]{2};
        missilePositions=new Vector3D[]{new Vector3D(-1.01,2.42,-0.75),new Vector3D(1.01,2.42,-0.75)};
        missileAngles=new Angles3D[]{new Angles3D(0.0,0.0,90.0),new Angles3D(0.0,0.0,-90.0)};

        //gun
        gunTypes=new string[]{"30MM_ADEN4"};
        gunCounts=new int[]{2};
        gunAmmo=300;
        gunPositions=new Vector3D[]{new Vector3D(-0.46,5.54,0.47),new Vector3D(0.46,5.54,0.47)};

        //radar
        radarName="AI.23";
        radarRange=33336.0;
        radarBeamWidth=0.5;
        wingtipPosition=new Vector3D(5.307,-4.672,-0.343);
        exhaustPositions=new Vector3D[]{new Vector3D(0.0,-7.56,0.44),new Vector3D(0.0,-7.56,-0.45)};

        initAerodynamics();
        setDragRise(new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.006, 1.022, 1.037, 1.037, 1.967, 1.16, 2.133, 2.17, 2.165, 2.163, 2.147, 2.127, 2.11});
        pitchEffMachTable.Set(0.1, 0.0, new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.993, 0.978, 0.958, 0.934, 0.934, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837, 0.837}, false);
        rollEffMachTable.Set(0.1, 0.0, new double[]{1.289, 1.271, 1.217, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378}, false);
        thrustAltitudeTable.Set(609.6, 0.0, new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.29, 0.252, 0.218, 0.189, 0.163, 0.14, 0.12, 0.103, 0.087, 0.074, 0.062, 0.052, 0.044, 0.0}, false);
        afterburnerThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0.0}, false);
        // Same scaling as Lightning1: the values and the afterburnerThrust multiplier are
        // identical, so every product matches.
        afterburnerThrustMachTable.MultiplyValues(afterburnerThrust);
        militaryThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 0.0}, false);
        militaryThrustMachTable.MultiplyValues(militaryThrust);
        finishSetup();
    }
}

//English Electric Lightning F.2
public class Lightning2 : AircraftDefinition {

    /// <summary>
    /// Sets neither thrustDerate nor startupTime. It limits the brake chute at 400.0, raises gLimit
    /// to 6.0, and lowers ceilingDry to 14630.4. It is heavier in empty and fuel mass and uses its
    /// own loadoutName. CmDeltaE is -1.8972 and CdMisc is 0.1.
    /// </summary>
    public Lightning2() {
        mod_compatible=true;
        acname="Lightning2";
        longname="Lightning F.2";
        country=Operators.Operator.RAF;
        yearEntered=1962;
        yearLeaving=1968;
        v_rating=2;

        speedBrake=true;
        hasBrakeChute=true;
        // This limit is 400.0, compared with 500.0 in both earlier Lightning classes.
        chuteSpeedLimit=400.0;

        aoa_stall_l=0.5;
        aoa_stall_h=2.0;
        aoa_blowout=2.0;
        flightTime=120.0;
        canRefuel=true;

        tsfc=0.72;
        idleThrustPercent=25.0;
        spoolTime=4.5;
        loadoutName="loading_lightning2";
        pressureRatio=8.37;
        description="The Lightning F.2 is an improved version of the F.1 with minor refinements.";
        empty_mass=12247.2;
        fuel_mass=3505.4;
        inertiaPitch=106366.9;
        inertiaRoll=10581.6;
        inertiaYaw=154278.0;
        S=42.6;
        b=10.62;
        tc=6.34;
        gLimit=6.0;
        maxSpeedSeaLevel=334.58;
        maxMach=1.7;
        maxMachDry=1.282;
        ceiling=18288.0;
        ceilingDry=14630.4;
        CL0=-0.0056;
        CLalpha=4.7409;
        Cd0=0.0199;
        CmQ=-10.1455;
        CmAlphaDot=-0.8545;
        CmAlpha=-0.7354;
        ClBeta=-0.1177;
        ClP=-0.2287;
        CnBeta=0.0648;
        ClDeltaA=0.2369;
        CnDeltaA=0.0057;
        CmDeltaE=-1.8972;
        oswaldEfficiency=0.7;
        CdMisc=0.1;
        maxAoaDeg=25.17;
        cornerSpeed=230.0;
        climbSpeed=177.1;

        //engine
        hasAfterburner=true;
        afterburnerThrust=128111.0;
        militaryThrust=99641.8;

        //hardpoints
        missileTypes=new string[]{"Firestreak"};
        missileCounts=new int[]{2};
        missilePositions=new Vector3D[]{new Vector3D(-1.01,2.42,-0.75),new Vector3D(1.01,2.42,-0.75)};
        missileAngles=new Angles3D[]{new Angles3D(0.0,0.0,90.0),new Angles3D(0.0,0.0,-90.0)};

        //gun
        gunTypes=new string[]{"30MM_ADEN4"};
        gunCounts=new int[]{2};
        // Lower than the 300 rounds set in Lightning1 and Lightning1A.
        gunAmmo=240;
        gunPositions=new Vector3D[]{new Vector3D(-0.46,5.54,0.47),new Vector3D(0.46,5.54,0.47)};

        //radar
        radarName="AI.23";
        radarRange=33336.0;
        radarBeamWidth=0.5;
        wingtipPosition=new Vector3D(5.307,-4.672,-0.343);
        exhaustPositions=new Vector3D[]{new Vector3D(0.0,-7.56,0.44),new Vector3D(0.0,-7.56,-0.45)};

        initAerodynamics();
        setDragRise(new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.006, 1.022, 1.037, 1.037, 1.967, 1.16, 2.133, 2.17, 2.165, 2.163, 2.147, 2.127, 2.11});
        // Holds 1.0 for six entries rather than five. It levels off at 0.845 instead of 0.837 for
        // the last nine.
        pitchEffMachTable.Set(0.1, 0.0, new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.967, 0.943, 0.943, 0.845, 0.845, 0.845, 0.845, 0.845, 0.845, 0.845, 0.845, 0.845}, false);
        rollEffMachTable.Set(0.1, 0.0, new double[]{1.289, 1.271, 1.217, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378}, false);
        thrustAltitudeTable.Set(609.6, 0.0, new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.29, 0.252, 0.218, 0.189, 0.163, 0.14, 0.12, 0.103, 0.087, 0.074, 0.062, 0.052, 0.044, 0.0}, false);
        afterburnerThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0.0}, false);
        afterburnerThrustMachTable.MultiplyValues(afterburnerThrust);
        militaryThrustMachTable.Set(0.1, 0.0, new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 0.0}, false);
        // Example: the second factor becomes 0.968 × 99641.8 ≈ 96453. The final 0.0 stays zero, as
        // in the other Lightning classes.
        militaryThrustMachTable.MultiplyValues(militaryThrust);
        // Runs after both thrust tables are scaled, as in every base constructor here.
        finishSetup();
    }
}
