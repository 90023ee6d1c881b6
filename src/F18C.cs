/*
 * Defines F/A-18 Hornet variants as Aircraft subclasses whose constructors only assign
 * configuration. Two roots, F18C and F18C_92, each set every flight, mass, weapon, radar and gear
 * value, build the aerodynamic tables, then call LoadData. Every other class runs its base
 * constructor first, overwrites a few fields, and calls LoadWeaponData again if the class body
 * calls it. The chains are F18C_92 → F18C_94 → F18C_99 → F18C_06 → F18C_16, which then splits into
 * F18C_16_MC and F18D_16_MC; F18C → F18D_MC; and F18C_92 → F18D_92_MC. Numbered constructors chain
 * to the parameterless one and then set number.
 */
using System;
using ValleRa;

#region F/A-18C Base
/// <summary>
/// Root of the 1987 chain. Only F18D_MC derives from it; the later C models descend from F18C_92
/// instead.
/// </summary>
public class F18C : Aircraft {

	/// <summary>
	/// Order matters here: scalars first, then local coefficient arrays, then InitFlightModel and
	/// the table setup, and LoadData last. Any later step that reads earlier fields then sees this
	/// variant's values.
	/// </summary>
	public F18C() : base() {
		allied = true;
		udi    = "F-18C";
		dcsName = "F/A-18C Hornet";

		side = ValleRa.Sides.Side.USN;
		// Years 1987–2050 are the widest range in this chain; F18D_MC narrows the start to 1989.
		minYear = 1987;

		maxYear = 2050;
		approachRadarCrossSection = 4;

		hasGuns = true;
		hasRockets = true;

		pitchstab_gain = 12;
		pitchstab_rateFactor = 1;
		pitchstab_responseFactor = 1.5;
		rollstab_gain = 9;
		rollstab_rateFactor = 1.1;
		rollstab_responseFactor = 0.5;
		yawstab_responseFactor = 10;
		yawstab_gain = 10;

		maxSpeed = 210;
		hasAfterburner = true;
		enginePower = 2918.916;
		maxLoad = 0.7;
		maxRollrate = 21;
		maxPitchrate = 4;
		maxYawrate = 10.38;

		description =
			"The F/A-18C is an improved production version of the F/A-18.";

		emptyWeight = 10453;
		internalFuel = 4930;
		maxFuel = 121777.4;
		takeoffWeight = 24669.1;
		maxTakeoffWeight = 143833.3;

		wingArea = 37.16;
		wingspan = 12.19;
		wingAspect = 3.05;
		maxG = 7.5;
		maxTrueAirspeed = 409.04;
		maxMach = 1.803;
		criticalMach = 0.98;

		ceilingHeight = 15240;
		liftCoef_0 = 0.0938;
		dragCoef_alpha2 = 5.6763;
		dragCoef_0 = 0.0161;
		pitchDampingCoef = -43.5534;
		rollDampingCoef = -6.5755;
		yawDampingCoef = -0.8495;
		rollCoef_beta = -0.0436;
		sideForceCoef_beta = -0.3676;
		yawCoef_beta = 0.0522;
		rollCoef_aileron = 0.1847;
		yawCoef_rudder = 0.0074;
		pitchCoef_elevator = -1.445;

		enginePowerMilFactor = 0.85;
		engineRPMcutoff = 0.1;
		maxAoA = 26.92;

		region = 270;
		approachSpeed = 231.6;
		gearCount = 3;

		// Twenty factors that stay near 1 through index 9, jump to 3.117 at index 10, then decay
		// to 1.68. They are used only at SetPitchStability, after InitFlightModel.
		double[] pitchStabilityAlpha = new double[] { 1, 1, 1, 1, 1, 1, 0.984, 0.997, 1.008, 1.094, 3.117, 2.993, 2.648, 2.386, 2.216, 2.061, 1.935, 1.836, 1.752, 1.68 };
		c_yawFriction = true;

		slatDragForce = 140566.2;
		flapDragForce = 94303.8;

		// 28 factors falling from 1 to 0.000 at the final entry. The slat and flag drag arrays
		// have 21 entries, and the elevator and aileron arrays have 20.
		double[] wingLiftCurveCoefs = new double[] {
			1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.000
		};
		double[] slatDragCoef = new double[] {
			1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 0
		};
		double[] flapDragCoef = new double[] {
			1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 0
		};
		double[] elevatorEffectCoefs = new double[] {
			1, 1, 1, 1, 0.998, 0.985, 0.969, 0.950, 0.927, 0.927, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846
		};
		double[] aileronEffectCoefs = new double[] {
			1.105, 1.099, 1.079, 1.046, 0.999, 0.985, 0.973, 0.955, 0.942, 0.933, 0.852, 0.805, 0.765, 0.730, 0.700, 0.678, 0.659, 0.643, 0.635, 0.622
		};

		// weaponModels and pylonWeapons pair up by index, so AIM-9M takes 2 pylons and AIM-7P
		// takes 4. The counts add up to 6, which matches the six pylonOffsets and six pylonAngles
		// below.
		weaponModels = new string[] {
			"AIM-9M", "AIM-7P"
		};
		pylonWeapons = new int[] {
			2, 4
		};
		// Offsets come in left/right pairs with mirrored x: wingtips ±6.086, then ±3.423, then
		// ±1.26. Each angle below sits at the same index as its offset.
		pylonOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( -6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( 6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( -3.423, 0.459, -0.776 ),
			new ValleRa.Math.Vector3D( 3.423, 0.459, -0.776 ),
			new ValleRa.Math.Vector3D( -1.26, -0.802, -0.759 ),
			new ValleRa.Math.Vector3D( 1.26, -0.802, -0.759 )
		};
		// The third component is mirrored across each pair (90/−90, 53/−53), except the second
		// pair, which is 0 on both sides.
		pylonAngles = new ValleRa.Math.Angles3D[] {
			new ValleRa.Math.Angles3D( -0.0, -4.5, 90 ),
			new ValleRa.Math.Angles3D( 0.0, -4.5, -90 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 0 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 0 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, 53 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, -53 )
		};

		gunModels = new string[] {
			"20MM_M61A2"
		};
		gunCounts = new int[] {
			1
		};
		gunOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( 0.0, 8.653, 0.378 )
		};
		gunAmmo = 578;

		radarModel = "APG-65";
		radarRange = 64820;

		engineCount = 2;
		rudderCount = 2;

		datalinkOffset = 60;
		datalinkBandwidth = 6;

		cockpitOffset = new ValleRa.Math.Vector3D( 1.01, 0.29, -0.77 );
		hookOffset = new ValleRa.Math.Vector3D( 2.59, 0.0, -9.66 );
		hasTailhook = true;

		// Two breakpoints, {10, 0} and {maxAoA − 2, 1}. With maxAoA = 26.92 the second breakpoint
		// is 24.92, so maxAoA must be assigned before this line.
		double[,] slatTable = new double[,] { { 10, 0 }, { maxAoA - 2, 1 } };
		slatSchedule = new ValleRa.Math.TablePair( slatTable, false );
		// 0.017453292519943295 is π/180, the degrees-to-radians factor, applied to the table built
		// from degree values.
		slatSchedule.MultiplyScale( 0.017453292519943295 );
		slatRate = 2;

		noseGearOffset = new ValleRa.Math.Vector3D( 5.882, -2.009, 0.053 );
		mainGearOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( -0.509, -6.045, 0.0 ),
			new ValleRa.Math.Vector3D( 0.509, -6.045, 0.0 )
		};

		carrierCapable = true;

		// Runs only after every scalar above is set. The table and stability calls below come
		// after it.
		InitFlightModel();
		SetPitchStability( pitchStabilityAlpha );
		elevatorEffect.Set( 0.1, 0, elevatorEffectCoefs, false );
		aileronEffect.Set( 0.1, 0, aileronEffectCoefs, false );
		wingLiftCurve.Set( 609.6, 0, wingLiftCurveCoefs, false );
		slatDrag.Set( 0.1, 0, slatDragCoef, false );
		// Runs after Set so it scales the coefficients just loaded. For example, a coefficient of
		// 1 becomes 140566.2, and the peak of 2.99 becomes about 420292.9.
		slatDrag.MultiplyValues( slatDragForce );
		flapDrag.Set( 0.1, 0, flapDragCoef, false );
		flapDrag.MultiplyValues( flapDragForce );

		pylonLayout = 1;
		// −1 here and in F18C_92; F18C_06 changes it to 0.
		spawnPointWeapons = -1;

		// Called once, after all fields and tables are final. Subclasses then call LoadWeaponData
		// after changing their weapon fields.
		LoadData();
	}

	/// <summary>
	/// Runs the full parameterless setup first, then sets allied again and records the number.
	/// </summary>
	public F18C(int _number) : this() {
		allied = true;
		number = _number;
	}

}
#endregion


#region F/A-18C 06
/// <summary>
/// Derives from F18C_99, so it is built through F18C_92, F18C_94, F18C_99 and then this body. That
/// means four data loads happen before the final LoadWeaponData here.
/// </summary>
public class F18C_06 : F18C_99 {

	public F18C_06() : base() {
		udi    = "F-18C_06";
		minYear = 2006;

		hasMultiSeat = true;
		isMultiSeat = true;

		dcsMeshName = "F-18C_06";
		description = string.Empty;

		// pylonWeapons 2 + 10 = 12, matching the twelve offsets and twelve angles. The AIM-120C
		// pylons are the eight middle entries, arranged as four mirrored pairs.
		weaponModels = new string[] {
			"AIM-9X", "AIM-120C"
		};
		pylonWeapons = new int[] {
			2, 10
		};
		pylonOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( -6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( 6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( -3.747, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( 3.747, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( -3.110, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( 3.110, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( -2.583, 0.813, -0.625 ),
			new ValleRa.Math.Vector3D( 2.583, 0.813, -0.625 ),
			new ValleRa.Math.Vector3D( -1.947, 0.813, -0.625 ),
			new ValleRa.Math.Vector3D( 1.947, 0.813, -0.625 ),
			new ValleRa.Math.Vector3D( -1.260, -0.802, -0.759 ),
			new ValleRa.Math.Vector3D( 1.260, -0.802, -0.759 )
		};
		pylonAngles = new ValleRa.Math.Angles3D[] {
			new ValleRa.Math.Angles3D( -0.0, -4.5, 90 ),
			new ValleRa.Math.Angles3D( 0.0, -4.5, -90 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, -80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, -80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, -80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, -80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 80 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, 53 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, -53 )
		};
		// 0 replaces the −1 set in F18C_92, and F18C_16 inherits it.
		spawnPointWeapons = 0;

		// Reloads after weaponModels, pylonWeapons and the pylon geometry have all been replaced.
		LoadWeaponData();
	}

}
#endregion


#region F/A-18C 16
public class F18C_16 : F18C_06 {

	public F18C_16() : base() {
		udi    = "F-18C_16";

		// Narrows the inherited 2006–2050 range to 2016–2020. F18C_16_MC and F18D_16_MC inherit
		// this range.
		maxYear = 2020;
		minYear = 2016;

		isMultiSeat = true;

		dcsMeshName = "F-18C_06";
		description =
			"The F/A-18C upgraded with the latest weapons and avionics.";

		// Edits in place the array created in F18C_06's constructor: index 1 changes from AIM-120C
		// to AIM-120D and index 0 stays AIM-9X. That array is new for each instance, so other
		// objects are unaffected.
		weaponModels[1] = "AIM-120D";

		LoadWeaponData();
	}

	/// <summary>
	/// Only sets number; allied keeps the value from the parameterless chain, which is true from
	/// F18C_92.
	/// </summary>
	public F18C_16(int _number) : this() {
		this.number = _number;
	}

}
#endregion


#region F/A-18C 16 MC
public class F18C_16_MC : F18C_16 {

	public F18C_16_MC() : base() {
		udi    = "F-18C_16_MC";

		// Sets allied and side after F18C_16's LoadWeaponData has already run. This constructor
		// calls no loader after making these changes.
		allied = false;
		side = ValleRa.Sides.Side.USMC;

		dcsMeshName = "F-18C_06_MC";

		hasCarrierTrapDatalink = true;
	}

	/// <summary>
	/// Repeats allied = false, which this() has already set, then records the number.
	/// </summary>
	public F18C_16_MC( int _number ) : this() {
		allied = false;
		number = _number;
	}

}
#endregion


#region F/A-18C 92
/// <summary>
/// Standalone root for the 1992 chain; it repeats F18C's setup rather than deriving from it. Values
/// that differ include emptyWeight 10810, maxRollrate 20, liftCoef_0 0.092, pitchDampingCoef
/// −45.7311, pitchCoef_elevator −1.4666, the slat and flap drag forces, and the inboard pylon
/// depths.
/// </summary>
public class F18C_92 : Aircraft {

	public F18C_92() : base() {
		allied = true;
		udi    = "F-18C_92";
		dcsName = "F/A-18C Hornet";

		side = ValleRa.Sides.Side.USN;
		minYear = 1992;

		maxYear = 2050;
		approachRadarCrossSection = 4;

		hasMultiSeat = true;
		isMultiSeat = true;

		hasGuns = true;
		hasRockets = true;

		pitchstab_gain = 12;
		pitchstab_rateFactor = 1;
		pitchstab_responseFactor = 1.5;
		rollstab_gain = 9;
		rollstab_rateFactor = 1.1;
		rollstab_responseFactor = 0.5;
		yawstab_responseFactor = 10;
		yawstab_gain = 10;

		maxSpeed = 210;
		hasAfterburner = true;
		enginePower = 2918.916;
		maxLoad = 0.7;

		// F18C never sets dcsMeshName; this chain sets it here, and F18C_99 and F18C_06 later
		// override it.
		dcsMeshName = "F-18C";

		maxRollrate = 20;
		maxPitchrate = 4;
		maxYawrate = 10.38;

		description =
			"The F/A-18C in 1992 is upgraded with better engines and " +
			"AMRAAM missiles.";

		emptyWeight = 10810;
		internalFuel = 4930;
		maxFuel = 125936.5;
		takeoffWeight = 25511.6;
		maxTakeoffWeight = 148745.6;

		wingArea = 37.16;
		wingspan = 12.19;
		wingAspect = 3.05;
		maxG = 7.5;
		maxTrueAirspeed = 409.04;
		maxMach = 1.803;
		criticalMach = 0.98;

		ceilingHeight = 15240;
		liftCoef_0 = 0.092;
		dragCoef_alpha2 = 5.6763;
		dragCoef_0 = 0.0161;
		pitchDampingCoef = -45.7311;
		rollDampingCoef = -6.5755;
		yawDampingCoef = -0.8495;
		rollCoef_beta = -0.0436;
		sideForceCoef_beta = -0.3676;
		yawCoef_beta = 0.0522;
		rollCoef_aileron = 0.1847;
		yawCoef_rudder = 0.0074;
		pitchCoef_elevator = -1.4666;

		enginePowerMilFactor = 0.85;
		engineRPMcutoff = 0.1;
		maxAoA = 26.92;

		region = 270;
		approachSpeed = 231.6;
		gearCount = 3;

		double[] pitchStabilityAlpha = new double[] { 1, 1, 1, 1, 1, 1, 0.984, 0.997, 1.008, 1.094, 3.117, 2.993, 2.648, 2.386, 2.216, 2.061, 1.935, 1.836, 1.752, 1.68 };
		c_yawFriction = true;

		slatDragForce = 157914.6;
		flapDragForce = 97862.6;

		double[] wingLiftCurveCoefs = new double[] {
			1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.000
		};
		double[] slatDragCoef = new double[] {
			1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 0
		};
		double[] flapDragCoef = new double[] {
			1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 0
		};
		double[] elevatorEffectCoefs = new double[] {
			1, 1, 1, 1, 0.999, 0.986, 0.970, 0.951, 0.928, 0.928, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847
		};
		double[] aileronEffectCoefs = new double[] {
			1.105, 1.099, 1.079, 1.046, 0.999, 0.986, 0.973, 0.956, 0.942, 0.933, 0.852, 0.806, 0.766, 0.730, 0.701, 0.679, 0.660, 0.644, 0.636, 0.622
		};

		// Same 2 + 4 = 6 pylon split as F18C, but the second missile is AIM-120A.
		weaponModels = new string[] {
			"AIM-9M", "AIM-120A"
		};
		pylonWeapons = new int[] {
			2, 4
		};
		pylonOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( -6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( 6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( -3.423, 0.459, -0.759 ),
			new ValleRa.Math.Vector3D( 3.423, 0.459, -0.759 ),
			new ValleRa.Math.Vector3D( -1.26, -0.802, -0.751 ),
			new ValleRa.Math.Vector3D( 1.26, -0.802, -0.751 )
		};

		pylonAngles = new ValleRa.Math.Angles3D[] {
			new ValleRa.Math.Angles3D( -0.0, -4.5, 90 ),
			new ValleRa.Math.Angles3D( 0.0, -4.5, -90 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 0 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 0 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, 53 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, -53 )
		};

		gunModels = new string[] {
			"20MM_M61A2"
		};
		gunCounts = new int[] {
			1
		};
		gunOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( 0.0, 8.653, 0.378 )
		};
		gunAmmo = 578;

		radarModel = "APG-65";
		radarRange = 64820;

		engineCount = 2;
		rudderCount = 2;

		datalinkOffset = 60;
		datalinkBandwidth = 6;

		cockpitOffset = new ValleRa.Math.Vector3D( 1.01, 0.29, -0.77 );
		hookOffset = new ValleRa.Math.Vector3D( 2.59, 0.0, -9.66 );
		hasTailhook = true;

		// Same slat schedule as F18C: breakpoints at 10 and 24.92, scaled by π/180.
		double[,] slatTable = new double[,] { { 10, 0 }, { maxAoA - 2, 1 } };
		slatSchedule = new ValleRa.Math.TablePair( slatTable, false );
		slatSchedule.MultiplyScale( 0.017453292519943295 );
		slatRate = 2;

		noseGearOffset = new ValleRa.Math.Vector3D( 5.882, -2.009, 0.053 );
		mainGearOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( -0.509, -6.045, 0.0 ),
			new ValleRa.Math.Vector3D( 0.509, -6.045, 0.0 )
		};

		carrierCapable = true;

		InitFlightModel();
		SetPitchStability( pitchStabilityAlpha );
		elevatorEffect.Set( 0.1, 0, elevatorEffectCoefs, false );
		aileronEffect.Set( 0.1, 0, aileronEffectCoefs, false );
		wingLiftCurve.Set( 609.6, 0, wingLiftCurveCoefs, false );
		slatDrag.Set( 0.1, 0, slatDragCoef, false );
		slatDrag.MultiplyValues( slatDragForce );
		flapDrag.Set( 0.1, 0, flapDragCoef, false );
		flapDrag.MultiplyValues( flapDragForce );

		pylonLayout = 1;
		spawnPointWeapons = -1;

		// Loads with the AIM-120A weapon set. Every subclass in this chain then calls
		// LoadWeaponData after its own changes.
		LoadData();
	}

	public F18C_92(int _number) : this() {
		allied = true;
		number = _number;
	}

}
#endregion


#region F/A-18C 94
/// <summary>
/// Changes only the years, the AIM-120B missile and the radar. Pylon counts and geometry stay as
/// F18C_92 set them, and the datalinkOffset and pylonLayout values repeat what the base already
/// assigned.
/// </summary>
public class F18C_94 : F18C_92 {

	public F18C_94() : base() {
		udi    = "F-18C_94";

		minYear = 1994;

		hasMultiSeat = true;
		isMultiSeat = true;

		weaponModels = new string[] {
			"AIM-9M", "AIM-120B"
		};

		// Radar range rises from the base's 64820 to 83340.
		radarModel = "APG-73";
		radarRange = 83340;
		datalinkOffset = 60;
		pylonLayout = 1;

		// Reloads weapons so the AIM-120B replacement takes effect.
		LoadWeaponData();
	}
}
#endregion


#region F/A-18C 99
/// <summary>
/// Base of F18C_06, so its pylon setup is the starting point that F18C_06 later replaces.
/// </summary>
public class F18C_99 : F18C_94 {

	public F18C_99() : base() {
		udi    = "F-18C_99";

		minYear = 1999;
		hasMultiSeat = true;
		isMultiSeat = true;

		dcsMeshName = "F-18C_99";
		description = string.Empty;

		weaponModels = new string[] {
			"AIM-9M", "AIM-120C"
		};
		// 2 + 6 = 8, matching eight offsets and eight angles. The AIM-120C pylons add an inboard
		// wing pair at ±3.110 next to the ±3.747 pair.
		pylonWeapons = new int[] {
			2, 6
		};
		pylonOffsets = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D( -6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( 6.086, -0.991, -0.026 ),
			new ValleRa.Math.Vector3D( -3.747, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( 3.747, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( -3.110, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( 3.110, 0.723, -0.642 ),
			new ValleRa.Math.Vector3D( -1.260, -0.802, -0.759 ),
			new ValleRa.Math.Vector3D( 1.260, -0.802, -0.759 )
		};
		pylonAngles = new ValleRa.Math.Angles3D[] {
			new ValleRa.Math.Angles3D( -0.0, -4.5, 90 ),
			new ValleRa.Math.Angles3D( 0.0, -4.5, -90 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, -80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, -80 ),
			new ValleRa.Math.Angles3D( 0.0, -2.5, 80 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, 53 ),
			new ValleRa.Math.Angles3D( 0.0, -1.0, -53 )
		};
		// 0 replaces the 1 from F18C_92, and F18C_06 and its subclasses inherit it.
		pylonLayout = 0;

		LoadWeaponData();
	}

}
#endregion


#region F/A-18D 16 For USMC
/// <summary>
/// Built on F18C_16, so it keeps AIM-9X/AIM-120D, the twelve-pylon layout and the 2016–2020 years,
/// and changes only identity, side and datalink fields.
/// </summary>
public class F18D_16_MC : F18C_16 {

	public F18D_16_MC() : base() {
		allied = false;
		udi    = "F-18D_16_MC";
		dcsName = "F/A-18D Hornet";

		side = ValleRa.Sides.Side.USMC;

		// The three D-model classes set this to 1, where the C roots use 4. They also set
		// trapCodeDisabled and countryID the same way.
		approachRadarCrossSection = 1;
		trapCodeDisabled = false;
		countryID = 2;

		dcsMeshName = "F-18D_06_MC";
		description =
			"The F/A-18D upgraded with the latest weapons and avionics.";

		// 9 replaces the inherited bandwidth of 6.
		datalinkBandwidth = 9;

		// Reloads after this body's changes; none of the fields set here are weapon or pylon
		// fields.
		LoadWeaponData();
	}

	public F18D_16_MC( int _number ) : this() {
		allied = false;
		number = _number;
	}

}
#endregion


#region F/A-18D 92 For USMC
/// <summary>
/// Same D-model overrides as F18D_16_MC, applied to the 1992 chain, so it keeps AIM-9M/AIM-120A and
/// six pylons.
/// </summary>
public class F18D_92_MC : F18C_92 {

	public F18D_92_MC() : base() {
		allied = false;
		udi    = "F-18D_92_MC";
		dcsName = "F/A-18D Hornet";

		side = ValleRa.Sides.Side.USMC;

		approachRadarCrossSection = 1;
		trapCodeDisabled = false;
		countryID = 2;

		dcsMeshName = "F-18D_MC";
		description =
			"The F/A-18D in 1992 is upgraded with better engines and " +
			"AMRAAM missiles.";

		datalinkBandwidth = 9;

		LoadWeaponData();
	}

	public F18D_92_MC( int _number ) : this() {
		allied = false;
		number = _number;
	}

}
#endregion


#region F/A-18D For USMC
/// <summary>
/// The only subclass of F18C, so it inherits the AIM-9M/AIM-7P set and the 1987 flight model.
/// </summary>
public class F18D_MC : F18C {

	public F18D_MC() : base() {
		allied = false;
		udi    = "F-18D_MC";
		dcsName = "F/A-18D Hornet";

		side = ValleRa.Sides.Side.USMC;
		// Raises the inherited start year from 1987 to 1989; maxYear stays 2050.
		minYear = 1989;

		approachRadarCrossSection = 1;
		trapCodeDisabled = false;
		countryID = 2;

		dcsMeshName = "F-18D_MC";
		description =
			"The F/A-18D is a night attack version of the F/A-18C used by the Marines.";

		datalinkBandwidth = 9;

		LoadWeaponData();
	}

	/// <summary>
	/// As in the other D models, allied is set to false again after this() and then the number is
	/// stored.
	/// </summary>
	public F18D_MC( int _number ) : this() {
		allied = false;
		number = _number;
	}

}
#endregion
