/*
 * Describes the MiG-17 with the same scheme as the other types, but with shorter tables and two
 * extra parts: a speed table built on v4vwk39n and per-position values in sfv37f88. Only the dry
 * thrust table is built and scaled. A second constructor runs the full setup and only then stores
 * one flag.
 */
using ValleRa;
using ValleRa.Math;

public class MiG17 : ValleRa.AircraftSpec
{
	/// <summary>
	/// Unlike the afterburning types, this one calls no Set or MultiplyValues on wetThrustMachTable.
	/// </summary>
	public MiG17()
	{
		this.w9o5ef07 = true;
		this.dbName = "MiG-17";
		this.fullName = "MiG-17 'Fresco-A'";
		this.nation = ValleRa.Nations.NationEnum.SOVIET;
		this.dbEntryYear = 1952;
		this.exitYear = 1959;
		this.b14l5e81 = 4;
		this.q41brd93 = true;
		this.he5pui85 = 1.0;
		this.g90g0f75 = 0.8;
		this.dlv52w2o = 0.2;
		this.sy6vzg0w = 1.0;
		this.l5oxt2u5 = 1.5;
		this.u08123kp = 120.0;
		this.cewt4ou1 = 663.6;
		this.d20sgjj3 = 1.15;
		this.iy42w682 = 18.5;
		this.kz1s43f5 = 4.0;
		this.c54v95fv = -6.27;
		this.description = "The MiG-17 is a transonic fighter developed from the MiG-15.";
		this.emptyMass = 3798.0;
		this.fuelMass = 1173.0;
		this.inertiaPitch = 9643.1;
		this.inertiaRoll = 6228.7;
		this.inertiaYaw = 13479.1;
		this.wingArea = 22.6;
		this.wingSpan = 9.6;
		this.meanChord = 2.36;
		this.maxG = 8.0;
		this.vib415n6 = 294.44;
		this.maxMach = 0.955;
		this.bz3hv6ow = 0.955;
		this.x5rg5839 = 14700.0;
		this.ec747z2c = 0.0498;
		this.q79928iu = 4.1823;
		this.r0woeqkg = 0.0141;
		this.o6zflzr3 = -8.906;
		this.xw1dte8r = -7.4242;
		this.b23w402q = -0.7675;
		this.p8219wey = -0.0692;
		this.n23cp5l8 = -0.308;
		this.qq373n7n = 0.0393;
		this.pnh5m62g = 0.2469;
		this.u6414h5l = -0.0241;
		this.mw08l9bb = -0.895;
		this.f14vv8c9 = 0.6;
		this.w18mf0k5 = 0.153;
		this.cl3v62d3 = 18.93;
		this.r4im22i9 = 135.0;
		this.lk2762l7 = 177.12;
		// This array has 13 entries against the Lightnings' 22, the same length as
		// machTable2Values.
		double[] machFactors = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.995,
			1.009,
			1.022,
			1.022,
			2.473,
			1.011,
			2.588
		};
		// Set to false because no wet table or wetThrust value is given for this type.
		this.j9164xrl = false;
		this.dryThrust = 26478.0;
		// It has 28 entries at step 609.6, so the final 0.0 sits at 27 × 609.6 = 16459.2. The
		// first 19 values match the Lightning table, and the rest differ.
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
			0.298,
			0.266,
			0.237,
			0.212,
			0.189,
			0.169,
			0.151,
			0.134,
			0.0
		};
		// Twelve entries at step 0.1 reach 1.1, where the value is 0.0. After scaling, entry 10
		// becomes 1.024 × 26478.0, about 27113.
		double[] dryThrustFactors = new double[]
		{
			1.0,
			0.966,
			0.932,
			0.898,
			0.883,
			0.883,
			0.893,
			0.912,
			0.941,
			0.976,
			1.024,
			0.0
		};
		// With step 0.05 from 0.85, the four entries fall at 0.85, 0.90, 0.95 and 1.00 and drop
		// from 1.0 to 0.0, so the whole table spans only 0.15.
		double machTableStart = 0.85;
		double machTableStep = 0.05;
		double[] machTableValues = new double[]
		{
			1.0,
			0.917,
			0.667,
			0.0
		};
		double machTable2Start = 0.0;
		double machTable2Step = 0.1;
		double[] machTable2Values = new double[]
		{
			1.268,
			1.251,
			1.201,
			1.118,
			1.0,
			0.985,
			0.978,
			0.963,
			0.963,
			0.978,
			0.558,
			0.485,
			0.421
		};
		// With step 13.89 from 111.11, entry 4 falls at 166.67 with 0.85, and entry 10 falls at
		// 250.01 with 0.4. This array goes to v4vwk39n.
		double speedTableStart = 111.11;
		double speedTableStep = 13.89;
		double[] speedTableValues = new double[]
		{
			1.0,
			0.988,
			0.95,
			0.9,
			0.85,
			0.775,
			0.7,
			0.625,
			0.55,
			0.475,
			0.4
		};
		this.gunNames = new string[]
		{
			"37MM_N37D",
			"23MM_NR23"
		};
		// The counts pair by index with gunNames and add up to three, the length of gunPositions.
		this.gunCounts = new int[]
		{
			1,
			2
		};
		this.j9ecd25u = false;
		this.gunPositions = new Vector3D[]
		{
			new Vector3D(0.36, 4.41, -0.6),
			new Vector3D(-0.34, 4.53, -0.52),
			new Vector3D(-0.24, 4.22, -0.63)
		};
		// There is one entry per gun position, in the same order as gunPositions.
		this.sfv37f88 = new int[]
		{
			40,
			80,
			80
		};
		this.yu79l45l = 1;
		this.wingtipPosition = new Vector3D(4.799, -2.224, -0.275);
		this.exhaustPositions = new Vector3D[]
		{
			new Vector3D(0.0, -3.94, -0.17)
		};
		base.CreateTables();
		base.SetMachFactors(machFactors);
		this.dohq5x42.Set(machTableStep, machTableStart, machTableValues, false);
		this.bl7i5f38.Set(machTable2Step, machTable2Start, machTable2Values, false);
		this.thrustAltitudeTable.Set(609.6, 0.0, altitudeFactors, false);
		this.dryThrustMachTable.Set(0.1, 0.0, dryThrustFactors, false);
		this.dryThrustMachTable.MultiplyValues(this.dryThrust);
		this.v4vwk39n.Set(speedTableStep, speedTableStart, speedTableValues, false);
		base.FinishConstruction();
	}

	/// <summary>
	/// this() runs the whole parameterless constructor, FinishConstruction included, before
	/// s6r6p6tp is assigned, so nothing in that setup sees the argument.
	/// </summary>
	public MiG17(bool f97562d4) : this()
	{
		this.s6r6p6tp = f97562d4;
	}
}
