/*
 * Supplies the fixed data for an aircraft with maxMach 0.96 and dry thrust only. It uses a shorter
 * form of the constructor sequence the Crusader classes follow: scalar fields, one self-built
 * pitch table, guns and a wingtip position, then CreateTables, SetMachFactors, the airbrake,
 * altitude and dry-thrust tables, and FinishConstruction. No loadout, station or radar fields are
 * assigned.
 */
using System;
using ValleRa.Math;
/// <summary>
/// Data on the RAF Harrier GR.1 (1969)
/// </summary>

public class HarrierGR1 : ValleRa.AircraftSpec
{
	/// <summary>
	/// This has a shorter layout than the Crusaders. It sets j9164xrl = false and never fills
	/// wetThrustMachTable or strat005. Only dryThrustMachTable receives a thrust table.
	/// </summary>
	public HarrierGR1()
	{
		// General data
		w9o5ef07 = true;
		dbName = "Harrier1";
		fullName = "Harrier GR.1";
		nation = ValleRa.Nations.NationEnum.RAF;
		dbEntryYear = 1969;
		exitYear = 1972;
		b14l5e81 = 2;
		// c6729364, n511pl4u and qcignz69 are set only in this class. The flags q41brd93, s9n1509u
		// and ro31v71p that the Crusaders set are not assigned here.
		c6729364 = false;
		n511pl4u = true;
		qcignz69 = 8.5;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 4;
		u08123kp = 150;
		cewt4ou1 = 698.6;
		d20sgjj3 = 0.6;
		iy42w682 = 20;
		kz1s43f5 = 4;
		c54v95fv = 7.05d;
		description = "The Harrier GR.1 is the world's first vertical/short take-off and landing (V/STOL) jet fighter.";

		emptyMass = 5530;
		fuelMass = 2295;
		inertiaPitch = 31256.7;
		inertiaRoll = 6039.3;
		inertiaYaw = 33906.1;
		wingArea = 18.68;
		wingSpan = 7.7;
		meanChord = 2.57;
		maxG = 7.8;
		vib415n6 = 308.7;
		maxMach = 0.96;
		bz3hv6ow = 0.96;
		x5rg5839 = 15000;

		ec747z2c = 0.079;
		q79928iu = 4.149;
		r0woeqkg = 0.0229;
		o6zflzr3 = -27.9715;
		xw1dte8r = -1.7319;
		b23w402q = -0.8562;
		p8219wey = -0.0003;
		n23cp5l8 = -0.2646;
		qq373n7n = 0.0189;
		pnh5m62g = 0.0132;
		u6414h5l = 0.0023;
		mw08l9bb = -0.6589;
		f14vv8c9 = 0.766;
		w18mf0k5 = 0.136;
		cl3v62d3 = 23;
		r4im22i9 = 238.15;
		lk2762l7 = 177.97;
		// There are 13 entries, shorter than the Crusaders' 19, and they are read by
		// SetMachFactors after CreateTables.
		double[] GForceIncreaseMultTableX = new double[] {
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.954,
			0.951, 0.945, 1.007, 3.940, 3.215, 4.361
		};
		j9164xrl = false;
		dryThrust = 84516.2;

		// There are 28 entries; the comma after the last 0 adds none.
		double[] AltitudeThrustMultTableX = new double[] {
			1, 0.940, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412,
			0.382, 0.353, 0.326, 0.3, 0.277, 0.231, 0.193, 0.159, 0.130, 0.106, 0.085, 0.066, 0.050, 0,
		};

		// There are 12 entries at a step of 0.1, covering x from 0.0 to 1.1. It is scaled by
		// dryThrust, so 1.496 becomes ≈ 126436.2.
		double[] DryThrustMultTableX = new double[] {
			1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 0
		};
		// These named locals hold the same 0 start and 0.1 step the Crusader files pass as
		// literals. Both airbrake arrays have 13 entries, so they span 0.0 to 1.2.
		double airbrakeRangeStart = 0;
		double airbrakeRangeStep = 0.1;
		double[] kopLiftMultipliers = new double[] {
			1, 1, 1, 1, 1, 1, 0.977, 0.94, 0.894, 0.894, 0.646, 0.646, 0.646
		};
		double airbrakeMomStart = 0;
		double airbrakeMomStep = 0.1;
		double[] PlayerDrogThrustCurveTableX = new double[] {
			1.252, 1.237, 1.19, 1.111, 1, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609
		};

		// There are 28 entries, loaded at 609.6 like the altitude array, into the one table this
		// constructor creates itself.
		double[] pitchCurveCoeffTable = new double[] {
			0.907, 0.913, 0.919, 0.925, 0.930, 0.934, 0.939,
			0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.960, 0.960,
			0.960, 0.960, 0.960, 0.960, 0.960, 0.960, 0.960, 0.960,
			0.947, 0.927, 0.904, 0
		};
		ue842w53 = new Table1D();
		ue842w53.Set(609.6, 0.0, pitchCurveCoeffTable, false);

		x53jah63 = 1.1;

		gunNames = new String[] { "30MM_ADEN4" };
		// The count 2 matches the two positions in gunPositions.
		gunCounts = new int[] { 2 };
		gunRounds = 260;
		gunPositions = new Vector3D[] {
			new Vector3D(-0.43, 1.76, -1.02),
			new Vector3D(0.43, 1.76, -1.02)
		};
		j9w9zj56 = 0.9;
		wingtipPosition = new Vector3D(3.763, -2.903, -0.259);

		CreateTables();
		// Initialise the G force coefficients:
		SetMachFactors(GForceIncreaseMultTableX);
		dohq5x42.Set(airbrakeRangeStep, airbrakeRangeStart, kopLiftMultipliers, false);
		bl7i5f38.Set(airbrakeMomStep, airbrakeMomStart, PlayerDrogThrustCurveTableX, false);
		thrustAltitudeTable.Set(609.6, 0.0, AltitudeThrustMultTableX, false);
		dryThrustMachTable.Set(1.0 / 10.0, 0.0, DryThrustMultTableX, false);
		// Scaling comes after Set, so 1.226 becomes 1.226 × 84516.2 ≈ 103616.9.
		dryThrustMachTable.MultiplyValues(dryThrust);

		// This runs last, once all tables above are filled.
		FinishConstruction();
	}
}
