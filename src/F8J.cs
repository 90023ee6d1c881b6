/*
 * Supplies the fixed data for another aircraft variant, using the same constructor sequence as the
 * other aircraft classes. That sequence is scalar fields, two self-built curve tables, weapons and
 * positions, then CreateTables, SetMachFactors, the remaining base tables filled from local
 * arrays, and finally FinishConstruction. Compared with the 1969 classes it has lower wetThrust
 * and dryThrust and different radar figures. Its early altitude entries and its dry-thrust curve
 * also differ, so its tables are not interchangeable with theirs.
 */
using System;
using ValleRa.Math;
/// <summary>
/// Data on the USN Vought F-8J Crusader (1968)
/// </summary>

public class F8J : ValleRa.AircraftSpec
{
	public F8J()
	{
		// General data
		w9o5ef07 = true;
		dbName = "F-8J";
		fullName = "F-8J Crusader";
		nation = ValleRa.Nations.NationEnum.USN;
		dbEntryYear = 1968;
		exitYear = 1970;
		b14l5e81 = 2;
		q41brd93 = true;
		s9n1509u = true;
		vcechw35 = true;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 4;
		u08123kp = 240;
		ro31v71p = true;
		cewt4ou1 = 1769.04;
		d20sgjj3 = 0.77;
		iy42w682 = 24;
		kz1s43f5 = 4.5d;
		c54v95fv = -8.87d;
		description = "The F-8J is the F-8E re-manufactured to extend its service life.";

		emptyMass = 8959.1;
		fuelMass = 4157.9;
		inertiaPitch = 110416.4;
		inertiaRoll = 11697;
		inertiaYaw = 116031.1;
		wingArea = 34.84;
		wingSpan = 10.87;
		meanChord = 3.59;
		maxG = 7.33;
		vib415n6 = 340.89;
		maxMach = 1.754;
		bz3hv6ow = 0.952;
		x5rg5839 = 16093.4;
		uti9697r = 13716;

		ec747z2c = -0.0988;
		q79928iu = 4.1804;
		r0woeqkg = 0.0133;
		o6zflzr3 = -23.3015;
		xw1dte8r = -3.1745;
		b23w402q = -0.784;
		p8219wey = -0.0056;
		n23cp5l8 = -0.3101;
		qq373n7n = 0.0441;
		pnh5m62g = 0.1926;
		u6414h5l = 0.0159;
		mw08l9bb = -1.6207;
		f14vv8c9 = 0.772;
		w18mf0k5 = 0.16;
		cl3v62d3 = 26.84;
		r4im22i9 = 270;
		lk2762l7 = 236.2;
		// The 19 entries are read by SetMachFactors after CreateTables. The values differ slightly from the
		// 1969 variants.
		double[] GForceIncreaseMultTableX = new double[] {
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.004,
			1.017, 1.031, 1.031, 2.591, 1.015, 2.739, 2.765, 2.780, 2.735, 2.632, 2.525, 2.435
		};
		j9164xrl = true;
		// These values scale the Mach tables near the end, so 3.170 in the wet table becomes 3.170
		// × 80068 ≈ 253815.6.
		wetThrust = 80068;
		dryThrust = 47596;

		// There are 30 entries. Only the second to the ninth differ from the 1969 classes; from
		// 0.614 onward the values are the same.
		double[] AltitudeThrustMultTableX = new double[] {
			1.000, 0.952, 0.858, 0.722, 0.581, 0.435, 0.349,
			0.482, 0.620, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
			0.388, 0.361, 0.335, 0.285, 0.242, 0.205, 0.173, 0.145, 0.120, 0.099,
			0.081, 0.065, 0.051, 0
		};
		double[] WetThrustMultTableX = new double[] {
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084,
			1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328,
			2.579, 2.859, 3.170, 0
		};
		// After scaling by dryThrust, 1.098 becomes about 52260.4 and 0.431, two entries later,
		// becomes about 20513.9. The drop comes from the ratios themselves, not from the scaling.
		double[] DryThrustMultTableX = new double[] {
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006,
			1.046, 1.098, 0.909, 0.431, 0.457, 0.484, 0.512, 0.541, 0.569,
			0.595, 0.619, 0.639, 0.0
		};
		double[] AirbrakeCurveRangeTableX = new double[] {
			1.000, 1.000, 1.000, 1.000, 1.000, 0.993, 0.969,
			0.939, 0.901, 0.901, 0.774, 0.774, 0.774, 0.774, 0.774, 0.774,
			0.774, 0.774, 0.774
		};
		double[] AirbrakeCurveMomTableX = new double[] {
			1.209, 1.196, 1.157, 1.092, 1.000, 0.987, 0.981,
			0.968, 0.965, 0.975, 0.866, 0.748, 0.636, 0.545, 0.470, 0.415,
			0.366, 0.327, 0.305
		};
		// The pitch and roll arrays have 30 entries each, the same length as the altitude array,
		// and are loaded at the same 609.6 step.
		double[] PitchCurveCoeffTableX = new double[] {
			1.002, 1.010, 1.023, 1.038, 1.057, 1.080, 1.106,
			1.137, 1.171, 1.209, 1.252, 1.298, 1.349, 1.405, 1.465, 1.530,
			1.600, 1.674, 1.754, 1.754, 1.754, 1.754, 1.754, 1.203, 1.183, 0.970,
			0.930, 0.930, 0.854, 0
		};
		double[] RollMomRateCurveCoeffTableX = new double[] {
			0.921, 0.920, 0.923, 0.923, 0.923, 0.924, 0.925,
			0.927, 0.926, 0.930, 0.930, 0.931, 0.930, 0.930, 0.930, 0.932,
			0.931, 0.931, 0.932, 0.925, 0.918, 0.909, 0.899, 0.811, 0, 0,
			0, 0, 0, 0
		};
		ue842w53 = new Table1D();
		ue842w53.Set(609.6, 0.0, PitchCurveCoeffTableX, false);
		strat005 = new Table1D();
		strat005.Set(609.6, 0.0, RollMomRateCurveCoeffTableX, false);

		loadoutWeapons = new String[] {
			"AIM-9G"
		};
		// The count 4 must match the four entries in stationPositions and in stationAngles.
		loadoutCounts = new int[] { 4 };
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
		gunCounts = new int[] { 4 };
		gunPositions = new Vector3D[] {
			new Vector3D(-0.58, 5.35, -0.25),
			new Vector3D(0.58, 5.35, -0.25),
			new Vector3D(-0.55, 5.44, -0.5),
			new Vector3D(0.55, 5.44, -0.5)
		};
		gunRounds = 576;
		// F8H1969 uses APQ-149 and 22224 instead. q02p6x0n is 30 here, against 40 in both 1969
		// classes.
		radarName = "APQ-124";
		radarRange = 24446.4;
		yu79l45l = 2;
		q02p6x0n = 30;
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
		// These tables were not newed here. They must follow CreateTables.
		dohq5x42.Set(0.1, 0.0, AirbrakeCurveRangeTableX, false);
		bl7i5f38.Set(0.1, 0.0, AirbrakeCurveMomTableX, false);
		thrustAltitudeTable.Set(609.6, 0.0, AltitudeThrustMultTableX, false);
		wetThrustMachTable.Set(1.0 / 10.0, 0.0, WetThrustMultTableX, false);
		// Scale only after Set on the same table, so the ratios just loaded become absolute
		// values. The first entry, 1.000, becomes exactly 80068.
		wetThrustMachTable.MultiplyValues(wetThrust);
		dryThrustMachTable.Set(1.0 / 10.0, 0.0, DryThrustMultTableX, false);
		dryThrustMachTable.MultiplyValues(dryThrust);

		// This runs last, after every field and table above is final.
		FinishConstruction();
	}
}
