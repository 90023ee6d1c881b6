/*
 * Builds the F.3 entry the same way as the other Lightning types: it assigns inherited fields,
 * fills factor arrays as locals, and passes them to the base table objects in a fixed order at the
 * end. Compared with the F.2A it has a lower emptyMass, fuelMass, wingArea and maxG, a smaller
 * u08123kp, its own set of coefficient fields, and Red Top in place of Firestreak.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Defines the Lightning F.3. Most of its tables match the F.2A and F.6, but it assigns no guns, so
/// gunNames, gunCounts, gunRounds and gunPositions keep their base-class defaults.
/// </summary>
public class Lightning3 : ValleRa.AircraftSpec
{
	public Lightning3()
	{
		this.w9o5ef07 = true;
		this.dbName = "Lightning3";
		this.fullName = "Lightning F.3";
		this.nation = ValleRa.Nations.NationEnum.RAF;
		this.dbEntryYear = 1964;
		this.exitYear = 1971;
		this.b14l5e81 = 2;
		this.vcechw35 = true;
		this.sssd6fk5 = true;
		this.m0940tn8 = 400.0;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 2.0;
		// This is 120.0 here, against 150.0 in the F.2A and F.6.
		this.u08123kp = 120.0;
		this.ro31v71p = true;
		// cewt4ou1, which the F.2A and F.6 assign, is not set in this constructor and keeps its
		// base-class value.
		this.d20sgjj3 = 0.72;
		this.iy42w682 = 25.0;
		this.kz1s43f5 = 4.5;
		this.loadingImage = "loading_lightning6";
		this.c54v95fv = 8.37;
		this.description = "The Lightning F.3 is an improved version of the Lightning with Red Top missiles.";
		this.emptyMass = 12204.1;
		this.fuelMass = 3469.1;
		this.inertiaPitch = 105992.6;
		this.inertiaRoll = 10544.3;
		this.inertiaYaw = 153735.0;
		this.wingArea = 42.6;
		this.wingSpan = 10.62;
		this.meanChord = 6.34;
		// maxG is 6.0, below the 6.5 of the F.2A and F.6, while maxMach stays at 2.0.
		this.maxG = 6.0;
		this.vib415n6 = 334.58;
		this.maxMach = 2.0;
		this.bz3hv6ow = 1.282;
		this.x5rg5839 = 18288.0;
		// uti9697r is 15240.0 here, above the 14630.4 of the F.2A and F.6, while x5rg5839 keeps
		// the same 18288.0.
		this.uti9697r = 15240.0;
		this.ec747z2c = -0.0056;
		this.q79928iu = 4.7409;
		this.r0woeqkg = 0.0199;
		this.o6zflzr3 = -10.1455;
		this.xw1dte8r = -0.8545;
		this.b23w402q = -0.7849;
		this.p8219wey = -0.1293;
		this.n23cp5l8 = -0.2303;
		this.qq373n7n = 0.0743;
		this.pnh5m62g = 0.2492;
		this.u6414h5l = 0.0106;
		this.mw08l9bb = -1.9493;
		this.f14vv8c9 = 0.7;
		this.w18mf0k5 = 0.11;
		this.cl3v62d3 = 25.17;
		this.r4im22i9 = 220.0;
		this.lk2762l7 = 177.1;
		// The array has the same 22 entries as the F.2A's, but the values after entry 5 differ;
		// for example, entry 10 is 2.005 here against 2.254.
		double[] machFactors = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.006,
			1.022,
			1.037,
			1.037,
			2.005,
			1.175,
			2.173,
			2.209,
			2.205,
			2.189,
			2.169,
			2.149,
			2.131,
			2.112,
			2.064,
			1.997
		};
		this.j9164xrl = true;
		// The thrust scalars and all three thrust arrays match the F.2A's, so after scaling the
		// wet and dry tables hold the same absolute values as the F.2A's.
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
		// Entries 6 to 9 are slightly lower than the F.2A's, 0.987, 0.967, 0.943 and 0.943 against
		// 0.988, 0.969, 0.945 and 0.945. The tail of 0.845 is the same.
		double[] machTableValues = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.987,
			0.967,
			0.943,
			0.943,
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
		// Only the first four entries differ from the F.2A's, each by 0.001; for example, entry 0
		// is 1.289 against 1.29.
		double[] machTable2Values = new double[]
		{
			1.289,
			1.271,
			1.217,
			1.126,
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
		// Redtop replaces Firestreak, with the same count of two and the same station positions
		// and angles.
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
		// Compared with the F.2A, this type uses a different radar string and a larger radarRange
		// value, 37040.0 against 33336.0.
		this.radarName = "AI.23B";
		this.radarRange = 37040.0;
		this.kqpz7ltc = 0.5;
		// The wingtip differs from the F.2A's in y and z, -4.672 and -0.343 against -5.202 and
		// -0.356.
		this.wingtipPosition = new Vector3D(5.307, -4.672, -0.343);
		this.exhaustPositions = new Vector3D[]
		{
			new Vector3D(0.0, -7.56, 0.44),
			new Vector3D(0.0, -7.56, -0.45)
		};
		// The order of these calls is the same as in the F.2A. The base setup runs first, then the
		// tables are set, then the wet and dry tables are scaled, then FinishConstruction runs.
		base.CreateTables();
		base.SetMachFactors(machFactors);
		this.dohq5x42.Set(machTableStep, machTableStart, machTableValues, false);
		this.bl7i5f38.Set(machTable2Step, machTable2Start, machTable2Values, false);
		this.thrustAltitudeTable.Set(609.6, 0.0, altitudeFactors, false);
		this.wetThrustMachTable.Set(0.1, 0.0, wetThrustFactors, false);
		this.wetThrustMachTable.MultiplyValues(this.wetThrust);
		this.dryThrustMachTable.Set(0.1, 0.0, dryThrustFactors, false);
		this.dryThrustMachTable.MultiplyValues(this.dryThrust);
		base.FinishConstruction();
	}
}
