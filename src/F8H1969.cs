/*
 * Fills in the fixed data for one aircraft type in a single constructor. It sets identity, service
 * years, mass and geometry, a block of scalar coefficients, several lookup tables, weapons, guns,
 * radar and fixed body positions. Order matters: the scalar fields and the two tables the
 * constructor builds itself come first. Then CreateTables runs, SetMachFactors and the remaining
 * base-class tables are filled from local arrays, and FinishConstruction runs last.
 */
using System;
using ValleRa.Math;
/// <summary>
/// Data on the USN Vought F-8H Crusader (1969)
/// </summary>

public class F8H1969 : ValleRa.AircraftSpec
{
	public F8H1969()
	{
		// General data
		dbName = "F-8H_69";
		fullName = "F-8H Crusader";
		nation = ValleRa.Nations.NationEnum.USN;
		dbEntryYear = 1969;
		exitYear = 1972;
		// Unlike the two F-8J classes, this constructor never assigns w9o5ef07 or cewt4ou1, so
		// both keep whatever value AircraftSpec leaves them with.
		b14l5e81 = 2;
		q41brd93 = true;
		yl51ks39 = true;
		s9n1509u = true;
		vcechw35 = true;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 4;
		u08123kp = 240;
		ro31v71p = true;
		d20sgjj3 = 0.77;
		iy42w682 = 24;
		kz1s43f5 = 4.5d;
		c54v95fv = -8.87d;
		description = String.Empty;

		emptyMass = 8538.6;
		fuelMass = 4157.9;
		inertiaPitch = 105234;
		inertiaRoll = 11148;
		inertiaYaw = 110585.1;
		wingArea = 34.84;
		wingSpan = 10.87;
		meanChord = 3.59;
		maxG = 7.33;
		vib415n6 = 340.89;
		maxMach = 1.754;
		bz3hv6ow = 0.975;
		x5rg5839 = 16093.4;
		uti9697r = 13716;

		ec747z2c = -0.0948;
		q79928iu = 4.146;
		r0woeqkg = 0.0135;
		o6zflzr3 = -22.1266;
		xw1dte8r = -2.8873;
		b23w402q = -0.7831;
		p8219wey = -0.0055;
		n23cp5l8 = -0.3101;
		qq373n7n = 0.044;
		pnh5m62g = 0.192;
		u6414h5l = 0.0158;
		mw08l9bb = -1.5837;
		f14vv8c9 = 0.772;
		w18mf0k5 = 0.15;
		cl3v62d3 = 26.84;
		r4im22i9 = 270.98;
		lk2762l7 = 236.15;
		// This array is handed to SetMachFactors only after CreateTables has run. Its 19 entries must stay
		// in their current order.
		double[] GForceIncreaseMultTableX = new double[] {
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.003,
			1.017, 1.031, 1.031, 2.602, 1.023, 2.747, 2.773, 2.788, 2.742, 2.637, 2.528, 2.438
		};
		j9164xrl = true;
		// These two values must be set before the MultiplyValues calls near the end, which scale
		// the Mach thrust tables by them. F8J1969 uses the same figures, while F8J uses lower
		// ones.
		wetThrust = 87185.2;
		dryThrust = 55158;

		// There are 30 entries, unlike the 20 of the thrust tables. Read at a step of 609.6, the
		// last entry sits at 29 × 609.6 = 17678.4.
		double[] AltitudeThrustMultTableX = new double[] {
			1, 0.837, 0.575, 0.477, 0.697, 0.773, 0.731,
			0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
			0.388, 0.361, 0.335, 0.285, 0.242, 0.205, 0.173, 0.145, 0.120, 0.099,
			0.081, 0.065, 0.051, 0
		};
		// There are 20 entries at a step of 0.1, covering x from 0.0 to 1.9. These are ratios that
		// are scaled later by MultiplyValues(wetThrust), so 3.170 becomes 3.170 × 87185.2 ≈
		// 276377.1.
		double[] WetThrustMultTableX = new double[] {
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084,
			1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328,
			2.579, 2.859, 3.170, 0
		};
		// This has the same 20-entry layout as the wet table. After scaling by dryThrust, 1.098
		// becomes 1.098 × 55158 ≈ 60563.5.
		double[] DryThrustMultTableX = new double[] {
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006,
			1.046, 1.098, 1.083, 0.985, 1.044, 1.106, 1.170, 1.236, 1.301,
			1.361, 1.416, 1.462, 0
		};
		// Both airbrake arrays have 19 entries and are loaded at a step of 0.1, so they span 0.0
		// to 1.8.
		double[] AirbrakeCurveRangeTableX = new double[] {
			1.000, 1.000, 1.000, 1.000, 1.000, 0.992, 0.968,
			0.939, 0.903, 0.903, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766,
			0.766, 0.766, 0.766
		};
		double[] AirbrakeCurveMomTableX = new double[] {
			1.209, 1.196, 1.157, 1.092, 1.000, 0.987, 0.981,
			0.968, 0.965, 0.975, 0.866, 0.748, 0.636, 0.545, 0.470, 0.415,
			0.366, 0.327, 0.305
		};

		// The pitch and roll arrays have 30 entries each. They feed the two tables this
		// constructor creates itself with new Table1D(), which is why they can be filled before
		// CreateTables runs.
		double[] PitchCurveCoeffTableX = new double[] {
			1.002, 1.038, 1.075, 1.112, 1.15, 1.188, 1.227,
			1.267, 1.307, 1.348, 1.39, 1.433, 1.476, 1.52, 1.565, 1.611,
			1.658, 1.706, 1.754, 1.754, 1.754, 1.754, 1.754, 1.754, 1.199, 0.994,
			0.958, 0.909, 0.835, 0
		};
		double[] RollMomRateCurveCoeffTableX = new double[] {
			0.954, 0.956, 0.958, 0.958, 0.962, 0.963, 0.964,
			0.966, 0.969, 0.972, 0.972, 0.974, 0.973, 0.972, 0.973, 0.974,
			0.973, 0.973, 0.975, 0.973, 0.963, 0.950, 0.938, 0.921, 0, 0,
			0, 0, 0, 0
		};
		ue842w53 = new Table1D();
		ue842w53.Set(609.6, 0.0, PitchCurveCoeffTableX, false);
		strat005 = new Table1D();
		strat005.Set(609.6, 0.0, RollMomRateCurveCoeffTableX, false);

		loadoutWeapons = new String[] {
			"AIM-9G"
		};
		loadoutCounts = new int[] { 4 };
		// stationPositions and stationAngles each hold four entries, as many as loadoutCounts
		// gives, so adding a station means adding to both arrays.
		stationPositions = new Vector3D[] {
			new Vector3D(-1.14, 2.68, 0.2),
			new Vector3D(1.03, 2.68, 0.25),
			new Vector3D(-1.07, 1.44, -0.28),
			new Vector3D(1.2, 1.44, -0.23)
		};
		stationAngles = new Angles3D[] {
			new Angles3D(0, 0, 135),
			new Angles3D(0, 0, -170),
			new Angles3D(0, 0, 0),
			new Angles3D(0, 0, -35)
		};

		gunNames = new String[] { "20MM_MK12" };
		// The count 4 matches the four positions in gunPositions.
		gunCounts = new int[] { 4 };
		gunPositions = new Vector3D[] {
			new Vector3D(-0.58, 5.35, -0.25),
			new Vector3D(0.58, 5.35, -0.25),
			new Vector3D(-0.55, 5.44, -0.5),
			new Vector3D(0.55, 5.44, -0.5)
		};
		gunRounds = 576;
		radarName = "APQ-149";
		radarRange = 22224;
		yu79l45l = 2;
		q02p6x0n = 40;
		qc22upk8 = 3;

		qf3b757h = new Vector3D(0, -3.21, -0.88);
		dc1rb396 = new Vector3D(0, 0, -10);
		wingtipPosition = new Vector3D(5.479, -4.983, 0.314);
		exhaustPositions = new Vector3D[] {
			new Vector3D(0, -7.980, 0.09)
		};

		CreateTables();
		// Initialise the G force coefficients:
		SetMachFactors(GForceIncreaseMultTableX);
		// These tables are not created in this constructor. They are used as they stand once
		// CreateTables has run, so the calls must stay after it.
		dohq5x42.Set(0.1, 0.0, AirbrakeCurveRangeTableX, false);
		bl7i5f38.Set(0.1, 0.0, AirbrakeCurveMomTableX, false);
		thrustAltitudeTable.Set(609.6, 0.0, AltitudeThrustMultTableX, false);
		wetThrustMachTable.Set(1.0 / 10.0, 0.0, WetThrustMultTableX, false);
		// Scaling must follow Set so it acts on the ratios just loaded. The first entry, 1.000,
		// becomes exactly 87185.2, and the trailing 0 stays 0.
		wetThrustMachTable.MultiplyValues(wetThrust);
		dryThrustMachTable.Set(1.0 / 10.0, 0.0, DryThrustMultTableX, false);
		dryThrustMachTable.MultiplyValues(dryThrust);

		// This runs last, after every field and table above holds its final value.
		FinishConstruction();
	}
}
