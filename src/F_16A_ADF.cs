/*
 * Assigns the airframe, fuel, drag, lift, thrust, weapon, gun, radar and sensor fields for an
 * F_16A derivative, then turns local arrays into the inherited lookup tables. Scalar fields come
 * first because the doppler filter reads cYConstA and two tables are scaled by the thrust fields.
 * ConstructorParent runs once all fields are assigned, the table Set and MultiplyValues calls
 * follow it, and InitCommonValues ends the sequence. LoadWeapons is not called here.
 */
using System;

/// <summary>
/// Full data set for this variant, built on ValleRa.F_16A; the subclasses F_16A_ADF_AMI and
/// F_16A_MLU refine what this constructor sets.
/// </summary>
public class F_16A_ADF : ValleRa.F_16A
{
	/// <summary>
	/// Runs after the ValleRa.F_16A constructor and before any subclass constructor body, so
	/// subclasses start from these values and arrays.
	/// </summary>
	public F_16A_ADF()
	{
		this.aircraftName = "F-16A_ADF";
		this.generalNameInfo = "F-16A ADF Fighting Falcon";
		this.manufacturer = ValleRa.versions.Operator.USAF;
		this.craftBirth = 1989;
		this.craftFinish = 2007;
		this.aircraftType = 1;
		this.visualDetectionSpotable = true;
		this.radarSpotable = true;
		this.massEmpty = 12.0;
		this.sariScale = 1.0;
		this.rcsScale = 1.5;
		this.glint = 0.5;
		this.massPlaneOverhaul = 10.0;
		this.massAfterBurnCoeffMaxPow = 10.0;
		this.toDisable = 240.0;
		this.useWheelDestroy = true;
		this.airframeDurability = 3039.0;
		this.airframeDamping = 0.73;
		this.maxAlphaDeg = 21.0;
		this.maxNegativeG = 4.0;
		this.maxPositiveG = 8.2;
		this.selfDescription = string.Empty;
		this.fuelInternalWing = 7386.9;
		this.fuelInternalCentr = 3152.5;
		this.fuelInternalAftCentr = 60114.4;
		this.fuelInternalWingsAux = 10227.9;
		this.fuelDropTank = 67962.3;
		this.areaWing = 27.87;
		this.areaFin1 = 9.14;
		this.areaFin2 = 3.45;
		this.areaFin3 = 9.0;
		this.areaStab1 = 401.5;
		this.areaStab2 = 2.023;
		this.areaElevon1 = 0.98;
		this.maxAOA_Limit = 17617.0;
		this.maxAOA_Abs = 17678.4;
		this.multInducedDrag = 0.0169;
		this.fInducedDrag = 4.5435;
		this.multInducedDrag2 = 0.0159;
		this.cxConst = -18.7311;
		this.cxAttackAngle = -1.9743;
		this.cxControlSurface = -0.7956;
		this.cxBrake = -0.0995;
		this.cxAddLandingGear = -0.2719;
		this.cxAddHook = 0.0722;
		this.cxAddWing = 0.1344;
		this.cxAddFuel = 0.0163;
		this.powCxAttackAngle = -1.5208;
		this.concaveFlapsDestroyedCoeff = 0.794;
		this.concaveFlapsDamageDrCoeff = 0.1;
		this.cYConstA = 29.65;
		this.cyForWingDestroyed = 350.0;
		this.calcSpeedSinkRateForWingDestroyed = 231.6;
		this.cyPilonsCoeff = 3.0;
		// Reaches the object only through SetCyForMach, after ConstructorParent.
		double[] cy = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.987,
			0.994,
			1.0,
			1.0,
			3.335,
			1.555,
			3.439,
			3.455,
			3.371,
			3.273,
			3.178,
			3.087,
			3.01,
			2.939,
			2.878,
			2.82
		};
		this.hasAfterburner = true;
		this.powMaxAfterburnerH = 105734.2;
		this.powMaxAfterburnerL = 64899.6;
		// Loaded into cx_ControlSurface with step 609.6 starting at 0, so the 32 entries cover
		// keys 0 to 31 × 609.6 = 18897.6. For example, key 3048 (index 5) maps to 0.727, and the
		// last key maps to 0.
		double[] airDensityCorr = new double[]
		{
			1d, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0d
		};
		// These 23 multipliers sit on keys 0 to 2.2 in steps of 0.1 and are stored in cx_Brake,
		// then multiplied by powMaxAfterburnerH. At key 1.0 the stored value becomes 1.596 ×
		// 105734.2 ≈ 168751.8, while the trailing 0 stays 0 after scaling.
		double[] highAltitudeBoost = new double[]
		{
			1.000, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 0d
		};
		// Same layout, but stored in cx_AddHook and scaled by powMaxAfterburnerL: key 1.0 gives
		// 0.898 × 64899.6 ≈ 58279.8.
		double[] lowAltitudeBoost = new double[]
		{
			1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.176, 0.898, 1.007, 1.138, 1.289, 1.440, 1.466, 1.492, 1.518, 1.550, 1.586, 1.622, 1.659, 0d
		};
		// Min and Step give the first key and the spacing, so the 22 entries span keys 0 to 2.1.
		// cyAirbrake below uses the same layout for cy_PilonControl.
		double maxSpeedSL_Min = 0.0;
		double maxSpeedSL_Step = 0.1;
		double[] maxSpeedSL_Corr = new double[]
		{
			1d, 1d, 1d, 1d, 1d, 1d, 0.985, 0.963, 0.935, 0.935, 0.771, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75
		};
		double cyAirbrake_Min = 0.0;
		double cyAirbrake_Step = 0.1;
		double[] cyAirbrake = new double[]
		{
			1.178, 1.167, 1.134, 1.078, 1.0, 0.99, 0.980, 0.963, 0.954, 0.964, 0.824, 0.742, 0.675, 0.618, 0.569, 0.533, 0.502, 0.476, 0.463, 0.441, 0.432, 0.423
		};
		// Parallel to weaponsNum, index for index; the counts 4 and 2 total six, the length of
		// weaponStations.
		this.weapons = new string[]
		{
			"AIM-9M",
			"AIM-7M"
		};
		this.weaponsNum = new int[]
		{
			4,
			2
		};
		// Stations come in mirrored pairs: each even index has a negative x, and the next odd
		// index has the same point with positive x.
		this.weaponStations = new ValleRa.Math.Vector3D[6];
		this.weaponStations[0] = new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49);
		this.weaponStations[1] = new ValleRa.Math.Vector3D(3.9, -1.1, -0.49);
		this.weaponStations[2] = new ValleRa.Math.Vector3D(-4.83, -1.31, -0.08);
		this.weaponStations[3] = new ValleRa.Math.Vector3D(4.83, -1.31, -0.08);
		this.weaponStations[4] = new ValleRa.Math.Vector3D(-3.03, -0.86, -0.58);
		this.weaponStations[5] = new ValleRa.Math.Vector3D(3.03, -0.86, -0.58);
		this.weaponStationYawRange = new ValleRa.Math.Angles3D[6];
		this.weaponStationYawRange[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[2] = new ValleRa.Math.Angles3D(0.0, -2.5, 90.0);
		this.weaponStationYawRange[3] = new ValleRa.Math.Angles3D(0.0, -2.5, -90.0);
		this.weaponStationYawRange[4] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[5] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.machinegunNamesInWeapons = new string[]
		{
			"20MM_M61A1"
		};
		this.machinegunNumInMachinegunNames = new int[]
		{
			1
		};
		this.coordMachineguns = new ValleRa.Math.Vector3D[1];
		this.coordMachineguns[0] = new ValleRa.Math.Vector3D(-0.74, 2.87, 0.17);
		this.entFuelMainMax = 515;
		this.radarTargetClassify = "APG-66A";
		this.radarMaxRangeETC = 54393.240000000005;
		this.countExtraPassiveSrcESP = 2;
		this.radarTrackTargets = 2;
		this.radarFrontView = 60.0;
		this.hasIFF = true;
		this.radarTrackAngle = 298.9;
		this.radarSensivityCountermeasureO = 6;
		this.moduleIR_SourcePosition = new ValleRa.Math.Vector3D(0.92, -3.91, -0.16);
		this.seekerPosition = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
		this.canSwitchIRST = true;
		// Built from the current cYConstA, so it must stay after that assignment. Key 10 maps to
		// 0, and key 29.65 - 2 = 27.65 maps to 1, before MultiplyScale applies π/180, the
		// degrees-to-radians factor.
		this.dopplerFilter = new ValleRa.Math.TablePair(
			new double[,]
			{
				{
					10.0,
					0.0
				},
				{
					this.cYConstA - 2.0,
					1.0
				}
			}, false);
		this.dopplerFilter.MultiplyScale(0.017453292519943295);
		this.approxDist = 2.0;
		this.crossSectionIR = new ValleRa.Math.Vector3D(4.57, -2.652, -0.05);
		this.simplePilonPositions = new ValleRa.Math.Vector3D[1];
		this.simplePilonPositions[0] = new ValleRa.Math.Vector3D(0.0, -6.1, 0.0);
		// Every field above is set before this call; the table loads come after it, and
		// InitCommonValues comes last, once the tables hold their values.
		this.ConstructorParent();
		this.SetCyForMach(cy);
		this.maxSpeedSL_Table.Set(maxSpeedSL_Step, maxSpeedSL_Min, maxSpeedSL_Corr, false);
		this.cy_PilonControl.Set(cyAirbrake_Step, cyAirbrake_Min, cyAirbrake, false);
		this.cx_ControlSurface.Set(609.6, 0.0, airDensityCorr, false);
		this.cx_Brake.Set(0.1d, 0.0, highAltitudeBoost, false);
		this.cx_Brake.MultiplyValues(this.powMaxAfterburnerH);
		this.cx_AddHook.Set(0.1d, 0.0, lowAltitudeBoost, false);
		this.cx_AddHook.MultiplyValues(this.powMaxAfterburnerL);
		this.powCxBrake = -1;
		// Last step, so it sees this class's final fields and tables; subclass constructor bodies
		// still run afterwards and can change fields it has already read.
		this.InitCommonValues();
	}
}
