/*
 * Builds aircraft specifications as constructors that fill inherited AircraftSpec fields with
 * fixed numbers and lookup tables. F35A and F35B assign all their values inline, then call
 * CreateTables and SetMachFactors, load two control tables and three thrust tables, scale the two
 * Mach thrust tables by wetThrust and dryThrust, and end with FinishConstruction. Each variant
 * first runs its parent's whole parameterless constructor, then overwrites a few fields such as
 * name, nation, loadout or station arrays, and ends with BuildDefaultLoadout. Every id constructor
 * chains to its own parameterless constructor and only then stores the id in c29za9hj. The station
 * arrays are read by one shared index, so their lengths must stay equal.
 */
using ValleRa;
using ValleRa.Math;


/// <summary>
/// Base for three variant types, each of which runs this parameterless constructor in full before
/// changing any field.
/// </summary>
public class F35A : AircraftSpec
{
    /// <summary>
    /// Field assignments must all come before the table calls at the end, since those calls run
    /// once, in order, and FinishConstruction is the last step; an assignment placed after it
    /// happens after that call has already run.
    /// </summary>
    public F35A() : base()
    {
        // Set true for this type; every subclass in this document sets it back to false in both of
        // its constructors.
        this.w9o5ef07 = true;
        this.dbName = "F-35A";
        this.fullName = "F-35A Lightning II";

        this.nation = Nations.NationEnum.USAF;
        this.dbEntryYear = 2016;
        this.exitYear = 2050;
        this.b14l5e81 = 4;
        this.s9n1509u = false;
        this.n511pl4u = false;

        this.g605l1zr = 12.0;
        this.he5pui85 = 0.9;
        this.z30qcb1s = 1.2;
        this.qcignz69 = 11.0;
        this.nbyigvtr = 180.0554;
        this.sssd6fk5 = true;

        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 10.0;
        this.l5oxt2u5 = 10.0;
        this.u08123kp = 240.0;
        this.ro31v71p = true;
        this.cewt4ou1 = 2800.0;

        this.d20sgjj3 = 0.76;
        this.iy42w682 = 23.5;
        this.kz1s43f5 = 4.5;
        this.c54v95fv = 11.23;
        this.description = "The F-35A is a conventional takeoff and landing (CTOL) version of the Joint Strike Fighter.";
        this.emptyMass = 13199.0;
        this.fuelMass = 8382.0;
        this.inertiaPitch = 94059.1;
        this.inertiaRoll = 26581.1;
        this.inertiaYaw = 136309.0;

        this.wingArea = 42.74;
        this.wingSpan = 10.67;// winspan
        this.meanChord = 4.01;// Vertical tail height
        this.maxG = 9.00;
        this.vib415n6 = 411.28;
        this.maxMach = 1.61;
        this.bz3hv6ow = 1.2;//wing taper
        this.x5rg5839 = 18300.0;
        this.ec747z2c = -0.0556;
        this.q79928iu = 4.3415;
        this.r0woeqkg = 0.0094;
        this.o6zflzr3 = -19.377;
        this.xw1dte8r = -1.2517;
        this.b23w402q = -0.3747;
        this.p8219wey = -0.0268;
        this.n23cp5l8 = -0.2512;
        this.qq373n7n = 0.0088;
        this.pnh5m62g = 0.0399;
        // Written as a subtraction; the stored value is -0.0004.
        this.u6414h5l = 0.0000 - 0.00040;
        this.mw08l9bb = -0.7300;
        this.f14vv8c9 = 0.817;//aerodynamics efficiency
        this.w18mf0k5 = 0.08;

        this.cl3v62d3 = 27.82;
        this.r4im22i9 = 300.0;
        this.lk2762l7 = 231.6;
        this.sod85zl8 = 3.0;
        // Factors are passed to SetMachFactors after CreateTables runs; the list has 18 entries, one per 0.1
        // step if read like the control tables, so entry 10 (4.783) lines up with Mach 1.0.
        double[] machFactors = { 1, 1, 1, 1, 1, 1, 0.986, 0.995, 1.002, 1.002, 4.783, 1.65, 4.816, 4.556, 4.356, 4.203, 4.066, 3.926 };
        this.j9164xrl = true;
        // Both values are multiplied into the Mach thrust tables near the end, so changing either
        // one rescales every entry of its table; they must be set before MultiplyValues runs.
        this.wetThrust = 191276.7;
        this.dryThrust = 124552.3;

        // 34 factors that fall from 1 to 0. It is passed to thrustAltitudeTable.Set with 609.6 in
        // the position where the control tables pass their step, so if read that way the last
        // entry, index 33, sits at 33 × 609.6 = 20116.8.
        double[] altitudeThrustTable =
        {
            1,
            0.940,
            0.883,
            0.829,
            0.777,
            0.727,
            0.680,
            0.636,
            0.593,
            0.553,
            0.515,
            0.479,
            0.444,
            0.412,
            0.382,
            0.353,
            0.326,
            0.300,
            0.277,
            0.250,
            0.227,
            0.206,
            0.187,
            0.170,
            0.155,
            0.140,
            0.128,
            0.116,
            0.105,
            0.096,
            0.087,
            0.079,
            0.072,
            0
        };
        // 19 entries, one more than machFactors and the control tables. With the 0.1 step given to
        // Set, index 17 (Mach 1.7) holds 2.727 and index 18 (Mach 1.8) drops to 0.
        double[] afterburnerMachTable =
        {
           1.000,
           0.980,
           0.980,
           0.990,
           1.020,
           1.071,
           1.131,
           1.212,
           1.323,
           1.444,
           1.596,
           1.768,
           1.970,
           2.192,
           2.424,
           2.505,
           2.616,
           2.727,
           0
       };

        // Same length and spacing as afterburnerMachTable, so the wet and dry Mach tables cover
        // the same range.
        double[] dryMachTable =
        {
           1.000,
           0.974,
           0.957,
           0.965,
           0.983,
           1.017,
           1.070,
           1.139,
           1.226,
           1.357,
           1.496,
           1.678,
           1.896,
           2.148,
           2.400,
           2.443,
           2.487,
           2.530,
           0
       };

        // Start and step are kept in locals and later passed to Set as step first, then start.
        // Each control table has 18 entries, so the last one sits at 0.0 + 17 × 0.1 = 1.7.
        double firstControlStart = 0.0;
        double firstControlStep = 0.1;
        double[] firstControlTable = { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.986, 0.967, 0.946, 0.946, 0.781, 0.781, 0.781, 0.781, 0.781, 0.781, 0.781, 0.781 };
        double secondControlStart = 0;
        double secondControlStep = 0.1;
        // Unlike the first table, this one starts below 1, reaches 1 at entry 4 and dips to its
        // lowest, 0.706, at entry 10.
        double[] secondControlTable = { 0.845, 0.854, 0.883, 0.932, 1, 1.009, 0.991, 0.969, 0.936, 0.931, 0.706, 0.775, 0.835, 0.888, 0.932, 0.965, 0.993, 1.017 };

        // loadoutWeapons and loadoutCounts are parallel: the count at index i belongs to the
        // weapon at index i. Subclasses keep them matched, either by editing one count in place or
        // by replacing both arrays.
        this.loadoutWeapons = new[] { "AIM-9X", "AIM-120D" };
        this.loadoutCounts = new[] { 2, 4 };
        // Station positions; index order must match stationAngles, jqj8liz4 and r4c4763m, which are
        // read entry by entry with the same index.
        this.stationPositions = new Vector3D[]
		{
			new Vector3D( -4.923000000000, -1.355, -0.4390000000000 ), 
			new Vector3D(  4.923000000000, -1.355, -0.4390000000000 ), 
			new Vector3D( -1.2790000000000, 1.075000000000, -1.1570000000000 	), 
			new Vector3D(  1.2790000000000, 1.075000000000, -1.1570000000000 	),
			new Vector3D( -0.7680000000000, 1.075000000000, -1.1570000000000 	), 
			new Vector3D(  0.7680000000000, 1.075000000000, -1.1570000000000 	),
		};
        // The first pair differs only in the sign of its third angle, mirroring the opposite x
        // values of the first two positions.
        this.stationAngles = new Angles3D[]
		{
			new Angles3D( 0, -3,45 ), new Angles3D( 0, -3,-45 ), 
			new Angles3D( 0,0,0   ),  new Angles3D( 0,0,0   ),
			new Angles3D( 0,0,0   ),  new Angles3D( 0,0,0   )
		};
        // false only for stations 2 and 3, the pair at x = ±1.279.
        this.jqj8liz4 = new bool[]
		{
			true, true, 
			false,false,
			true,true
		};

        this.r41enbtq = true;//                internal stealth weapon bay
        this.cyf9nds8 = 2;//                    max weapon in weapon bay
        // The two outer stations get -1; of the inner four, the negative-x stations get 1 and the
        // positive-x stations get 2.
        this.r4c4763m = new[] { -1, -1, 1, 2, 1, 2 };// weapon bay
        this.x3i6l661 = 0.05f;//                    internal gun destroy rate
        this.wej9oocm = 0.5f; //                     internal gun lock range
        this.n6ym12bp = 0.4f;//                     internal gun firing sync damage lag sec

        // gunNames, gunCounts and gunPositions are parallel arrays with one entry each here.
        this.gunNames = new string[]//      internal gun
		{
			"25MM_GAU22",
		};
        this.gunCounts = new[]
		{
			1,
		};
        this.gunRounds = 180;
        this.gunPositions = new[] {
			new Vector3D (-1.485, 3.203, 0.257),
		};

        this.galc949u = 0.05f;//                  external gun destroy rate
        this.r2vrp681 = 0.2f;//                   external gun lock range


        this.radarName = "APG-81";    //         Radar
        this.radarRange = 240760.0;
        this.qn916v55 = 3;//                     max air to ground lock
        this.yu79l45l = 2;//                     max air to air    lock
        this.q02p6x0n = 90.0;//                  max sacn angle
        this.qc22upk8 = 6;//                     max horizontal mem
        this.qf3b757h = new Vector3D(+1.790, 1.230, -0.510);

        this.dc1rb396 = new Vector3D(8.66, 0.0000000000, -5.00);							//Wing



        this.w60y2h0w = true;                   //show pilot head
        this.mbzkzt8b = 0.0015;                  //heat emission factor
        this.j9w9zj56 = 0.50;                    //wing tip wake-smoke effect suspend visibility

        // Two rows of two values; the second row's first value is derived, 27.82 − 2 = 25.82, so
        // cl3v62d3 must be assigned before this line.
        double[,] angleTable =
		{
			{  6.0,0,       }, {this.cl3v62d3-2,1, },

		};
        this.sj6829k7 = new TablePair(angleTable, false);
        // The factor is π/180, the ratio that turns degrees into radians.
        this.sj6829k7.MultiplyScale(0.017453292519943295);
        this.cez2326i = 2.0;                    //    delay start time sec

        this.wingtipPosition = new Vector3D(+5.329, -2.578, 0.064);             //         sound position
        this.exhaustPositions = new Vector3D[] { new Vector3D(0.00, -4.422, 0.000) }; //    engine exhaust position


        // These calls come after all fields are set, so they see final values; subclasses change
        // fields later and then call BuildDefaultLoadout.
        CreateTables();


        // The factors collected in the local array at the top are applied only now, after
        // CreateTables.
        this.SetMachFactors(machFactors);

        // Both control tables share step 0.1 and start 0.0; the final false argument is passed the
        // same way to every table Set call here.
        this.dohq5x42.Set(firstControlStep, firstControlStart, firstControlTable, false);
        this.bl7i5f38.Set(secondControlStep, secondControlStart, secondControlTable, false);

        // Each Set must run before the MultiplyValues below, which works on the values already
        // loaded.
        this.thrustAltitudeTable.Set(609.6, 0.0, altitudeThrustTable, false);
        this.wetThrustMachTable.Set(0.1, 0.0, afterburnerMachTable, false);
        this.dryThrustMachTable.Set(0.1, 0.0, dryMachTable, false);

        // Turns the Mach factors into thrust values: at index 10 the wet table becomes 1.596 ×
        // 191276.7 ≈ 305277.6, and the dry table becomes 1.496 × 124552.3 ≈ 186330.2.
        this.wetThrustMachTable.MultiplyValues(this.wetThrust);
        this.dryThrustMachTable.MultiplyValues(this.dryThrust);

        // Set to -1 before FinishConstruction runs in this type only; F35B does not set it here.
        this.zs6kv04g = -1;
        // Last step of the build; subclass constructors resume only after this returns.
        FinishConstruction();
    }

    /// <summary>
    /// Runs the full parameterless constructor first, so every table is built before the id is
    /// stored; w9o5ef07 is already true at that point.
    /// </summary>
    public F35A(int id) : this()
    {
        this.w9o5ef07 = true;
        this.c29za9hj = id;
    }
}


/// <summary>
/// Variant that keeps all of F35A's flight, thrust and station data and changes only identity
/// fields.
/// </summary>
public class F35A_AMI : F35A
{
    /// <summary>
    /// These assignments run after the base constructor has already called CreateTables and
    /// FinishConstruction, so whatever those calls derived used F35A's values.
    /// </summary>
    public F35A_AMI() : base()
    {
        this.w9o5ef07 = false;
        this.dbName = "F-35A_AMI";
        this.nation = Nations.NationEnum.ITALY;
        this.dbEntryYear = 2020;
        this.exitYear = 2050;
        this.b14l5e81 = 1;
        // The F35A constructor leaves these three fields unassigned; the variants set them.
        this.tu82j2rp = true;
        this.q41brd93 = true;
        this.yl51ks39 = false;
        this.r976kzbt = "F-35A_AMI";
        this.description = "The F-35A used by the Italian Air Force are locally assembled in Italy.";

        // Called once, after all of this type's overrides.
        this.BuildDefaultLoadout();
    }

    /// <summary>
    /// Chains to this(), not to F35A(int), so the order is F35A(), then the body above including
    /// BuildDefaultLoadout, then the id.
    /// </summary>
    public F35A_AMI(int id) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = id;
    }
}


/// <summary>
/// Variant with fourteen stations in place of six; flight and thrust data stay as F35A builds them.
/// </summary>
public class F35A_EXT : F35A
{
    public F35A_EXT() : base()
    {
        this.w9o5ef07 = false;
        this.dbName = "F-35A_EXT";
        this.q41brd93 = true;
        this.description = "The F-35A can be equipped with external pylons when stealth is not required.";
        this.r976kzbt = "F-35A_ext";

        // Edits the array created by F35A's constructor; that constructor makes a new array on
        // each construction, so only this instance changes. The weapon at index 1 stays the same.
        this.loadoutCounts[1] = 12;
        // Fourteen stations replace the base six; stationAngles, jqj8liz4 and r4c4763m below are also
        // rebuilt with fourteen entries so indices stay matched.
        this.stationPositions = new Vector3D[]
        {
            new Vector3D( -4.923, -1.355 , -0.439 ),
            new Vector3D( 4.923 , -1.3550, -0.4390),

            new Vector3D( -4.454, -0.366, -0.625 ),
            new Vector3D( 4.454, -0.366, -0.625 ),

            new Vector3D( -3.810, -0.366, -0.625 ),
            new Vector3D( 3.810, -0.366, -0.625 ),

            new Vector3D( -3.299, 0.413, -0.666 ),
            new Vector3D( 3.299, 0.413, -0.666 ),

            new Vector3D( -2.655, 0.413, -0.666 ),
            new Vector3D( 2.655, 0.413, -0.666 ),

            new Vector3D( -1.279, 1.075, -1.157 ),
            new Vector3D( 1.279, 1.075, -1.157 ),
            new Vector3D( -0.768, 1.075, -1.157 ),
            new Vector3D( 0.768, 1.075, -1.157 ),
        };
        // Pylon pairs alternate the sign of the third angle, -5 and 5, so each left and right pair
        // mirrors.
        this.stationAngles = new Angles3D[]
        {
            new Angles3D( 0, -3,45 ), new Angles3D( 0, -3,-45 ),

            new Angles3D( 0, 0, -5 ), new Angles3D( 0, 0, 5 ),
            new Angles3D( 0, 0, 5 ), new Angles3D( 0, 0, -5 ),

            new Angles3D( 0, 0, -5 ), new Angles3D( 0, 0, 5 ),
            new Angles3D( 0, 0, 5 ), new Angles3D( 0, 0, -5 ),

            new Angles3D( 0, 0, 0 ),  new Angles3D( 0, 0, 0 ),
            new Angles3D( 0, 0, 0 ),  new Angles3D( 0, 0, 0 ),
        };
        // Indices 10 and 11, the pair at x = ±1.279, stay false as in F35A.
        this.jqj8liz4 = new bool[]
        {
            true,true,

            true,true,
            true,true,

            true,true,
            true,true,

            false,false,true,true
        };

        // The eight new stations join the outer two at -1; the last four keep F35A's 1, 2, 1, 2
        // pattern.
        this.r4c4763m = new[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, 2, 1, 2 };

        // Raised from the 0.0015 that F35A's constructor had already set before FinishConstruction
        // ran.
        this.mbzkzt8b = 0.1;
        this.BuildDefaultLoadout();
    }

    public F35A_EXT(int id) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = id;
    }
}


/// <summary>
/// Same pattern as F35A_AMI: identity fields only, then BuildDefaultLoadout.
/// </summary>
public class F35A_RNLAF : F35A
{
    public F35A_RNLAF() : base()
    {
        this.w9o5ef07 = false;
        this.dbName = "F-35A_RNLAF";
        this.nation = Nations.NationEnum.NETHERLANDS;
        this.dbEntryYear = 2019;
        this.exitYear = 2050;
        this.b14l5e81 = 1;
        this.tu82j2rp = true;
        this.q41brd93 = true;
        this.yl51ks39 = false;

        this.r976kzbt = "F-35A_RNLAF";
        this.description = "The F-35A is used by the Royal Netherlands Air Force.";

        // Called once, after all of this type's overrides.
        this.BuildDefaultLoadout();
    }

    /// <summary>
    /// Chains to this(), so the base build and BuildDefaultLoadout both finish before the id is
    /// stored.
    /// </summary>
    public F35A_RNLAF(int id) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = id;
    }
}




/// <summary>
/// Same layout as F35A with different mass, thrust and control values, plus r8lc387u, x53jah63
/// and uti9697r that only this type sets.
/// </summary>
public class F35B : AircraftSpec
{

    /// <summary>
    /// Follows the same build order as F35A, with its own values throughout.
    /// </summary>
    public F35B() : base()
    {
        this.w9o5ef07 = true;
        this.dbName = "F-35B";
        this.fullName = "F-35B Lightning II";
        this.nation = Nations.NationEnum.USMC;
        this.dbEntryYear = 2015;
        this.exitYear = 2050;
        this.b14l5e81 = 3;
        this.s9n1509u = true;
        this.n511pl4u = true;

        this.g605l1zr = 12.0;
        this.he5pui85 = 0.9;
        this.z30qcb1s = 1.2;
        this.qcignz69 = 11.0;
        this.nbyigvtr = 180.0554;
        this.sssd6fk5 = true;

        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 10.0;
        this.l5oxt2u5 = 10.0;
        this.u08123kp = 240.0;
        this.ro31v71p = true;
        this.cewt4ou1 = 2800.0;

        this.d20sgjj3 = 0.76;
        this.iy42w682 = 23.5;
        this.kz1s43f5 = 4.5;
        this.c54v95fv = 11.23;

        this.description = "The F-35B is a short take-off/vertical-landing (STOVL) version of the Joint Strike Fighter.";

        // Heavier empty mass, less fuel and larger inertias than F35A.
        this.emptyMass = 14700.0;
        this.fuelMass = 6045.0;
        this.inertiaPitch = 104755.6;
        this.inertiaRoll = 29603.9;
        this.inertiaYaw = 151810.2;

        this.wingArea = 42.74;
        this.wingSpan = 10.67;// winspan
        this.meanChord = 4.01;// Vertical tail height
        // Lower than F35A's 9.00.
        this.maxG = 7.00;
        this.vib415n6 = 411.28;
        this.maxMach = 1.61;
        this.bz3hv6ow = 1.2;//wing taper
        this.x5rg5839 = 18300.0;
        this.uti9697r = 18288.0;
        // ec747z2c, o6zflzr3 and mw08l9bb differ from F35A; the other coefficients in this group
        // match.
        this.ec747z2c = -0.0620;
        this.q79928iu = 4.3415;
        this.r0woeqkg = 0.0094;
        this.o6zflzr3 = -21.3633;
        this.xw1dte8r = -1.2517;
        this.b23w402q = -0.3747;
        this.p8219wey = -0.0268;
        this.n23cp5l8 = -0.2512;
        this.qq373n7n = 0.0088;
        this.pnh5m62g = 0.0399;
        this.u6414h5l = 0.0000 - 0.00040;
        this.mw08l9bb = -0.7666;
        this.f14vv8c9 = 0.817;//aerodynamics efficiency
        this.w18mf0k5 = 0.08;

        this.cl3v62d3 = 27.82;
        this.r4im22i9 = 300.0;
        this.lk2762l7 = 231.6;
        this.sod85zl8 = 3.0;
        double[] machFactors = { 1, 1, 1, 1, 1, 1, 0.986, 0.995, 1.002, 1.002, 4.783, 1.65, 4.816, 4.556, 4.356, 4.203, 4.066, 3.926 };
        this.j9164xrl = true;
        // After MultiplyValues, the wet table's index 10 becomes 1.596 × 182380.2 ≈ 291078.8.
        this.wetThrust = 182380.2;
        this.dryThrust = 120104.0;

        double[] altitudeThrustTable =
        {
            1.000,
            0.940,
            0.883,
            0.829,
            0.777,
            0.727,
            0.680,
            0.636,
            0.593,
            0.553,
            0.515,
            0.479,
            0.444,
            0.412,
            0.382,
            0.353,
            0.326,
            0.300,
            0.277,
            0.250,
            0.227,
            0.206,
            0.187,
            0.170,
            0.155,
            0.140,
            0.128,
            0.116,
            0.105,
            0.096,
            0.087,
            0.079,
            0.072,
            0
        };
        double[] afterburnerMachTable =
        {
           1.000,
           0.980,
           0.980,
           0.990,
           1.020,
           1.071,
           1.131,
           1.212,
           1.323,
           1.444,
           1.596,
           1.768,
           1.970,
           2.192,
           2.424,
           2.505,
           2.616,
           2.727,
           0
       };

        double[] dryMachTable =
        {
           1.000,
           0.974,
           0.957,
           0.965,
           0.983,
           1.017,
           1.070,
           1.139,
           1.226,
           1.357,
           1.496,
           1.678,
           1.896,
           2.148,
           2.400,
           2.443,
           2.487,
           2.530,
           0
       };

        double firstControlStart = 0.0;
        double firstControlStep = 0.1;
        // Differs from F35A's first table from entry 5 on (0.996 against 1.000) and levels off at
        // 0.778 instead of 0.781.
        double[] firstControlTable = { 1.000, 1.000, 1.000, 1.000, 1.000, 0.996, 0.981, 0.963, 0.942, 0.942, 0.778, 0.778, 0.778, 0.778, 0.778, 0.778, 0.778, 0.778 };
        double secondControlStart = 0;
        double secondControlStep = 0.1;
        double[] secondControlTable = { 0.845, 0.854, 0.883, 0.932, 1, 1.002, 0.983, 0.963, 0.930, 0.925, 0.701, 0.770, 0.831, 0.883, 0.927, 0.960, 0.988, 1.012 };

        // Assigned here, before CreateTables and FinishConstruction run.
        this.r8lc387u = 88965.9;
        this.x53jah63 = 1.1;

        this.loadoutWeapons = new[] { "AIM-9X", "AIM-120D" };
        this.loadoutCounts = new[] { 2, 4 };
        this.stationPositions = new Vector3D[]
		{
			new Vector3D( -4.923000000000, -1.355, -0.4390000000000 ),
			new Vector3D(  4.923000000000, -1.355, -0.4390000000000 ),
			new Vector3D( -1.2790000000000, 1.075000000000, -1.1570000000000 	),
			new Vector3D(  1.2790000000000, 1.075000000000, -1.1570000000000 	),
			new Vector3D( -0.7680000000000, 1.075000000000, -1.1570000000000 	),
			new Vector3D(  0.7680000000000, 1.075000000000, -1.1570000000000 	)
		};

        this.stationAngles = new Angles3D[]
		{
			new Angles3D( 0, -3, 45 ), new Angles3D( 0, -3, -45 ),
			new Angles3D( 0,0,0     ),  new Angles3D( 0,0,0   ),
			new Angles3D( 0,0,0     ),  new Angles3D( 0,0,0   )
		};

        // All six are true, unlike F35A, where stations 2 and 3 are false.
        this.jqj8liz4 = new bool[]
		{
			true, true,
			true, true,
			true, true
		};

        this.r41enbtq = true;//                             internal stealth weapon bay
        this.cyf9nds8 = 2;//                                max weapon in weapon bay
        this.r4c4763m = new[] { -1, -1, 1, 2, 1, 2 };       // weapon bay
        this.x3i6l661 = 0.05f;//                            internal gun destroy rate
        this.wej9oocm = 0.5f; //                            internal gun lock range
        this.n6ym12bp = 0.4f;//                             internal gun firing sync damage lag sec

        // Gun name and position differ from F35A.
        this.gunNames = new string[]//                      internal gun
		{
			"GP_GAU22",
		};
        this.gunCounts = new[]
		{
			1,
		};
        // Differs from F35A, which uses 180.
        this.gunRounds = 220;
        this.gunPositions = new[] {
			new Vector3D (0.000, 0.964, -1.321),             //Reserved
		};

        this.radarName = "APG-81";    //         Radar
        this.radarRange = 240760.0;
        this.qn916v55 = 3;//                     max air to ground lock
        this.yu79l45l = 2;//                     max air to air    lock
        this.q02p6x0n = 90.0;//                  max sacn angle
        this.qc22upk8 = 6;//                     max horizontal mem
        this.qf3b757h = new Vector3D(+1.790000000000, 1.230, -0.510);

        this.dc1rb396 = new Vector3D ( 8.66, 0.0000000000 , - 5.00 );		


       this.w60y2h0w = true;                    //show pilot head
       this.mbzkzt8b = 0.0015;                  //heat emission factor
       this.j9w9zj56 = 0.50;                    //wing tip wake-smoke effect suspend visibility

        double[,] angleTable =
		{
			{  6.0,0, }, {this.cl3v62d3-2,1, },

		};
        this.sj6829k7 = new TablePair(angleTable, false);
        this.sj6829k7.MultiplyScale(0.017453292519943295);
        this.cez2326i = 2.0;                    //    delay start time sec
        this.wingtipPosition = new Vector3D(+5.329, -2.578, 0.064);             //         sound position
        this.exhaustPositions = new Vector3D[] { new Vector3D(0.00, -4.422, 0.000) }; //    engine exhaust position

        CreateTables();
        // Same order as F35A: CreateTables first, then the Mach factors, then the tables; Set must
        // come before MultiplyValues.
        this.SetMachFactors(machFactors);

        this.dohq5x42.Set(firstControlStep, firstControlStart, firstControlTable, false);
        this.bl7i5f38.Set(secondControlStep, secondControlStart, secondControlTable, false);

        this.thrustAltitudeTable.Set(609.6, 0.0, altitudeThrustTable, false);
        this.wetThrustMachTable.Set(0.1, 0.0, afterburnerMachTable, false);
        this.dryThrustMachTable.Set(0.1, 0.0, dryMachTable, false);

        this.wetThrustMachTable.MultiplyValues(this.wetThrust);
        this.dryThrustMachTable.MultiplyValues(this.dryThrust);


        // Last step of the build; subclass constructors resume only after it returns.
        this.FinishConstruction();
    }

    /// <summary>
    /// Runs the full parameterless constructor, then stores the id.
    /// </summary>
    public F35B(int id) : this()
    {
        this.w9o5ef07 = true;
        this.c29za9hj = id;
    }

}

/// <summary>
/// Fourteen-station variant of F35B, built the same way as F35A_EXT.
/// </summary>
public class F35B_EXT : F35B
{
    public F35B_EXT() : base()
    {
        this.w9o5ef07 = false;
        this.dbName = "F-35B_EXT";
        this.q41brd93 = true;
        this.description = "The F-35B can be equipped with external pylons when stealth is not required.";
        this.r976kzbt = "F-35B_ext";

        // Edits the array F35B's constructor created for this instance; weapon index 1 is
        // unchanged.
        this.loadoutCounts[1] = 12;
        this.stationPositions = new Vector3D[]
        {
            new Vector3D( -4.923, -1.355 , -0.439 ),
            new Vector3D( 4.923 , -1.3550, -0.4390),

            new Vector3D( -4.454, -0.366, -0.625 ),
            new Vector3D( 4.454, -0.366, -0.625 ),

            new Vector3D( -3.810, -0.366, -0.625 ),
            new Vector3D( 3.810, -0.366, -0.625 ),

            new Vector3D( -3.299, 0.413, -0.666 ),
            new Vector3D( 3.299, 0.413, -0.666 ),

            new Vector3D( -2.655, 0.413, -0.666 ),
            new Vector3D( 2.655, 0.413, -0.666 ),

            new Vector3D( -1.279, 1.075, -1.157 ),
            new Vector3D( 1.279, 1.075, -1.157 ),
            new Vector3D( -0.768, 1.075, -1.157 ),
            new Vector3D( 0.768, 1.075, -1.157 ),
        };
        this.stationAngles = new Angles3D[]
        {
            new Angles3D( 0, -3,45 ), new Angles3D( 0, -3, -45 ),

            new Angles3D( 0, 0, -5 ), new Angles3D( 0, 0, 5 ),
            new Angles3D( 0, 0, 5 ), new Angles3D( 0, 0, -5 ),

            new Angles3D( 0, 0, -5 ), new Angles3D( 0, 0, 5 ),
            new Angles3D( 0, 0, 5 ), new Angles3D( 0, 0, -5 ),

            new Angles3D( 0, 0, 0 ),  new Angles3D( 0, 0, 0 ),
            new Angles3D( 0, 0, 0 ),  new Angles3D( 0, 0, 0 ),
        };
        // All fourteen are true here, whereas F35A_EXT sets indices 10 and 11 to false.
        this.jqj8liz4 = new bool[]
        {
            true,true,

            true,true,
            true,true,

            true,true,
            true,true,

            true,true,true,true
        };
        // The fourteen entries line up with stationPositions above; changing one list without the others
        // shifts every station.
        this.r4c4763m = new[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, 2, 1, 2 };

        // Set after F35B's FinishConstruction has already run.
        this.mbzkzt8b = 0.1;
        this.BuildDefaultLoadout();
    }

    /// <summary>
    /// Chains to this(), so the full build and BuildDefaultLoadout finish before the id is stored.
    /// </summary>
    public F35B_EXT(int id) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = id;
    }
}

/// <summary>
/// Identity-only variant of F35B.
/// </summary>
public class F35B_MMI : F35B
{
    public F35B_MMI() : base()
    {
        this.w9o5ef07 = false;
        this.dbName = "F-35B_MMI";
        this.nation = Nations.NationEnum.ITALIANNAVY;
        this.dbEntryYear = 2020;
        this.exitYear = 2050;
        this.b14l5e81 = 1;
        this.tu82j2rp = true;
        this.q41brd93 = true;
        this.yl51ks39 = false;

        this.r976kzbt = "F-35B_MMI";
        this.description = "The F-35B used by the Italian Navy are locally assembled in Italy.";

        // Called once, after all of this type's overrides.
        this.BuildDefaultLoadout();
    }

    /// <summary>
    /// Chains to this(), so the full build finishes before the id is stored.
    /// </summary>
    public F35B_MMI(int id) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = id;
    }
}

/// <summary>
/// Variant that also replaces the loadout and the jqj8liz4 flags, and changes fullName.
/// </summary>
public class F35B_RAF : F35B
{
    public F35B_RAF() : base()
    {
        this.w9o5ef07 = false;
        this.dbName = "F-35B_RAF";
        // The only variant in this document that overwrites fullName.
        this.fullName = "Lightning II GR.1";
        this.nation = Nations.NationEnum.RAF;
        this.dbEntryYear = 2018;
        this.exitYear = 2050;
        this.b14l5e81 = 1;
        this.tu82j2rp = true;
        this.q41brd93 = true;
        this.yl51ks39 = false;

        this.r976kzbt = "F-35B_RAF";
        this.description = "The F-35B is used by both the Royal Air Force and the Royal Navy replacing the Harrier.";

        // A single weapon type replaces the base two, so loadoutCounts gets a single count too; both
        // arrays share one index.
        this.loadoutWeapons = new[] { "AIM-132" };
        this.loadoutCounts = new[] { 6 };
        // Six entries, because stationPositions is still F35B's six-station array; only the two
        // outer stations stay true.
        this.jqj8liz4 = new bool[]
        {
            true, true,
            false, false,
            false, false
        };
        // Runs after the loadout arrays and flags above have been replaced.
        this.BuildDefaultLoadout();
    }

    /// <summary>
    /// Chains to this(), so the replaced loadout is in place before the id is stored.
    /// </summary>
    public F35B_RAF(int id) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = id;
    }
}
