/*
 * Describes the MiG-17F with the MiG-17's layout plus a wet thrust table, a radar name and two
 * more flags. The closing block builds the dry table before the wet one and scales each right
 * after its own Set. It then fills the speed table and finishes construction. The bool constructor
 * again sets s6r6p6tp only after all of that has run.
 */
using ValleRa;
using ValleRa.Math;

public class MiG17F : ValleRa.AircraftSpec
{
	public MiG17F()
	{
		this.w9o5ef07 = true;
		this.dbName = "MiG-17F";
		this.fullName = "MiG-17F 'Fresco-C'";
		this.nation = ValleRa.Nations.NationEnum.SOVIET;
		this.dbEntryYear = 1953;
		this.exitYear = 1970;
		this.b14l5e81 = 4;
		this.he5pui85 = 1.1;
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
		this.description = "The MiG-17F is an improved version of the MiG-17 with afterburning engine.";
		this.emptyMass = 3919.0;
		this.fuelMass = 1173.0;
		this.inertiaPitch = 9950.3;
		this.inertiaRoll = 6427.2;
		this.inertiaYaw = 13908.5;
		this.wingArea = 22.6;
		this.wingSpan = 9.6;
		this.meanChord = 2.36;
		this.maxG = 8.0;
		this.vib415n6 = 294.44;
		// maxMach is 0.98 here against the MiG-17's 0.955, while bz3hv6ow stays at 0.955.
		this.maxMach = 0.98;
		this.bz3hv6ow = 0.955;
		this.x5rg5839 = 16470.0;
		// uti9697r is assigned here but not in the MiG-17, and x5rg5839 rises from the MiG-17's
		// 14700.0 to 16470.0.
		this.uti9697r = 14700.0;
		this.ec747z2c = 0.049;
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
		this.mw08l9bb = -0.9082;
		this.f14vv8c9 = 0.6;
		this.w18mf0k5 = 0.153;
		this.cl3v62d3 = 18.93;
		this.r4im22i9 = 135.0;
		this.lk2762l7 = 177.12;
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
		// Set to true because this type assigns wetThrust and builds wetThrustMachTable below.
		this.j9164xrl = true;
		this.wetThrust = 33146.5;
		this.dryThrust = 25497.3;
		// This array has 31 entries, three more than the MiG-17's, so the final 0.0 sits at 30 ×
		// 609.6 = 18288.0.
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
			0.296,
			0.263,
			0.232,
			0.207,
			0.183,
			0.162,
			0.144,
			0.127,
			0.112,
			0.099,
			0.087,
			0.0
		};
		// The wet factors equal the MiG-17's dry factors. The dry factors here match them up to
		// entry 8 and then fall, so at entry 10 wet gives 1.024 × 33146.5, about 33942, while dry
		// gives 0.748 × 25497.3, about 19072.
		double[] wetThrustFactors = new double[]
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
			0.888,
			0.748,
			0.0
		};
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
		// This is the same as the MiG-17's array except for the last three entries, each slightly
		// higher; for example, entry 10 is 0.563 against 0.558.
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
			0.563,
			0.49,
			0.425
		};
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
		this.sfv37f88 = new int[]
		{
			40,
			80,
			80
		};
		// radarName, tgw8k0vg and kj78n291 are assigned here but not in the MiG-17, which keeps
		// their base-class values. All three are set before CreateTables runs.
		this.radarName = "SRD-1";
		this.tgw8k0vg = true;
		this.yu79l45l = 1;
		this.wingtipPosition = new Vector3D(4.799, -2.224, -0.275);
		this.exhaustPositions = new Vector3D[]
		{
			new Vector3D(0.0, -3.94, -0.17)
		};
		this.kj78n291 = true;
		base.CreateTables();
		base.SetMachFactors(machFactors);
		this.dohq5x42.Set(machTableStep, machTableStart, machTableValues, false);
		this.bl7i5f38.Set(machTable2Step, machTable2Start, machTable2Values, false);
		this.thrustAltitudeTable.Set(609.6, 0.0, altitudeFactors, false);
		this.dryThrustMachTable.Set(0.1, 0.0, dryThrustFactors, false);
		this.dryThrustMachTable.MultiplyValues(this.dryThrust);
		this.wetThrustMachTable.Set(0.1, 0.0, wetThrustFactors, false);
		this.wetThrustMachTable.MultiplyValues(this.wetThrust);
		this.v4vwk39n.Set(speedTableStep, speedTableStart, speedTableValues, false);
		base.FinishConstruction();
	}

	/// <summary>
	/// As in the MiG-17, s6r6p6tp is written only after FinishConstruction has already run.
	/// </summary>
	public MiG17F(bool f97562d4) : this()
	{
		this.s6r6p6tp = f97562d4;
	}
}
