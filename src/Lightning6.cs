/*
 * Builds the F.6 entry in the same sequence as the F.2A and F.3. Scalar fields come first, then
 * local factor arrays, then CreateTables, SetMachFactors, the table Set calls with the two thrust
 * scalings, and FinishConstruction last. The wet and dry tables end up holding absolute thrust
 * because each is multiplied by its scalar right after its own Set call.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Defines the Lightning F.6. Its mass, aerodynamic and thrust values are the same as the F.2A's,
/// except for fuelMass, which is 4539.6 here against 4354.6.
/// </summary>
public class Lightning6 : ValleRa.AircraftSpec
{
	/// <summary>
	/// q41brd93, which the F.2A sets to true, is not assigned here and keeps its base-class value.
	/// </summary>
	public Lightning6()
	{
		this.w9o5ef07 = true;
		this.dbName = "Lightning6";
		this.fullName = "Lightning F.6";
		this.nation = ValleRa.Nations.NationEnum.RAF;
		this.dbEntryYear = 1966;
		this.exitYear = 1982;
		this.b14l5e81 = 2;
		this.vcechw35 = true;
		this.sssd6fk5 = true;
		this.m0940tn8 = 400.0;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 2.0;
		this.u08123kp = 150.0;
		this.ro31v71p = true;
		this.cewt4ou1 = 1746.4;
		this.d20sgjj3 = 0.72;
		this.iy42w682 = 25.0;
		this.kz1s43f5 = 4.5;
		// This type uses the same loading image as the F.3, not the one the F.2A uses.
		this.loadingImage = "loading_lightning6";
		this.c54v95fv = 8.37;
		this.description = "The Lightning F.6 is the definitive version of the Lightning with improved wings.";
		this.emptyMass = 12719.4;
		// With emptyMass 12719.4, the two masses add up to 17259.0, against 17074.0 for the F.2A.
		this.fuelMass = 4539.6;
		this.inertiaPitch = 110468.0;
		this.inertiaRoll = 10989.6;
		this.inertiaYaw = 160226.3;
		this.wingArea = 44.08;
		this.wingSpan = 10.62;
		this.meanChord = 6.42;
		this.maxG = 6.5;
		this.vib415n6 = 334.58;
		this.maxMach = 2.0;
		this.bz3hv6ow = 1.282;
		this.x5rg5839 = 18288.0;
		this.uti9697r = 14630.4;
		this.ec747z2c = -0.0038;
		this.q79928iu = 4.6774;
		this.r0woeqkg = 0.0204;
		this.o6zflzr3 = -9.6267;
		this.xw1dte8r = -0.7672;
		this.b23w402q = -0.7994;
		this.p8219wey = -0.1272;
		this.n23cp5l8 = -0.2287;
		this.qq373n7n = 0.0711;
		this.pnh5m62g = 0.2222;
		this.u6414h5l = 0.0105;
		this.mw08l9bb = -1.8616;
		this.f14vv8c9 = 0.71;
		this.w18mf0k5 = 0.11;
		this.cl3v62d3 = 24.94;
		this.r4im22i9 = 210.0;
		this.lk2762l7 = 177.1;
		double[] machFactors = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.003,
			1.016,
			1.029,
			1.029,
			2.254,
			1.345,
			2.533,
			2.564,
			2.592,
			2.573,
			2.556,
			2.539,
			2.516,
			2.488,
			2.415,
			2.349
		};
		this.j9164xrl = true;
		this.wetThrust = 145548.2;
		this.dryThrust = 112897.8;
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
			0.29,
			0.252,
			0.218,
			0.189,
			0.163,
			0.14,
			0.12,
			0.103,
			0.087,
			0.074,
			0.062,
			0.052,
			0.044,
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
		double machTableStart = 0.0;
		double machTableStep = 0.1;
		double[] machTableValues = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.988,
			0.969,
			0.945,
			0.945,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845,
			0.845
		};
		double machTable2Start = 0.0;
		double machTable2Step = 0.1;
		double[] machTable2Values = new double[]
		{
			1.29,
			1.272,
			1.218,
			1.127,
			1.0,
			0.985,
			0.978,
			0.963,
			0.963,
			0.978,
			0.97,
			0.844,
			0.733,
			0.637,
			0.556,
			0.496,
			0.444,
			0.4,
			0.378,
			0.341,
			0.326,
			0.312
		};
		// Redtop and, further down, the AI.23B radar match the F.3, while guns are assigned as in
		// the F.2A.
		this.loadoutWeapons = new string[]
		{
			"Redtop"
		};
		this.loadoutCounts = new int[]
		{
			2
		};
		this.stationPositions = new Vector3D[]
		{
			new Vector3D(-1.01, 2.42, -0.75),
			new Vector3D(1.01, 2.42, -0.75)
		};
		this.stationAngles = new Angles3D[]
		{
			new Angles3D(0.0, 0.0, 90.0),
			new Angles3D(0.0, 0.0, -90.0)
		};
		this.gunNames = new string[]
		{
			"30MM_ADEN4"
		};
		this.gunCounts = new int[]
		{
			2
		};
		this.gunRounds = 240;
		// The gun type, count and rounds equal the F.2A's, but the positions differ: x = ±0.37 at
		// y 1.26 and z -1.2, instead of ±0.46 at 5.54 and 0.47. The count of 2 in gunCounts
		// matches these two entries.
		this.gunPositions = new Vector3D[]
		{
			new Vector3D(-0.37, 1.26, -1.2),
			new Vector3D(0.37, 1.26, -1.2)
		};
		this.radarName = "AI.23B";
		this.radarRange = 37040.0;
		this.kqpz7ltc = 0.5;
		// This is the F.2A's wingtip, not the F.3's, in line with the shared wingArea of 44.08.
		this.wingtipPosition = new Vector3D(5.313, -5.202, -0.356);
		this.exhaustPositions = new Vector3D[]
		{
			new Vector3D(0.0, -7.56, 0.44),
			new Vector3D(0.0, -7.56, -0.45)
		};
		base.CreateTables();
		base.SetMachFactors(machFactors);
		this.dohq5x42.Set(machTableStep, machTableStart, machTableValues, false);
		this.bl7i5f38.Set(machTable2Step, machTable2Start, machTable2Values, false);
		this.thrustAltitudeTable.Set(609.6, 0.0, altitudeFactors, false);
		this.wetThrustMachTable.Set(0.1, 0.0, wetThrustFactors, false);
		// After scaling, wet entry 21, 4.069, becomes 4.069 × 145548.2, about 592236.
		this.wetThrustMachTable.MultiplyValues(this.wetThrust);
		this.dryThrustMachTable.Set(0.1, 0.0, dryThrustFactors, false);
		// In the same way, dry entry 20, 1.868, becomes 1.868 × 112897.8, about 210893.
		this.dryThrustMachTable.MultiplyValues(this.dryThrust);
		base.FinishConstruction();
	}
}
