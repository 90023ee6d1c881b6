/*
 * Sets up a complete aircraft directly on ValleRa.F_16A, in the same order as F_16A_ADF: scalar
 * fields, local tables, the doppler filter from cYConstA, ConstructorParent, the table loads with
 * thrust scaling, then InitCommonValues. It sets uniqueType to true and sets hudClosedModeName,
 * and it does not assign powCxBrake. Two extra constructors run this sequence first and then store
 * canInverted or displayedWeapon.
 */
using System;

/// <summary>
/// Self-contained data set on ValleRa.F_16A and the base for other variants; its tables match
/// F_16A_ADF apart from thrust, fuel, drag and a few table entries.
/// </summary>
public class F_16C : ValleRa.F_16A
{
	public F_16C()
	{
		this.uniqueType = true;
		this.aircraftName = "F-16C";
		this.generalNameInfo = "F-16C Fighting Falcon";
		this.manufacturer = ValleRa.versions.Operator.USAF;
		this.craftBirth = 1984;
		this.craftFinish = 1993;
		this.aircraftType = 4;
		this.radarSpotable = true;
		this.massEmpty = 12.0;
		this.sariScale = 0.9;
		this.glint = 0.5;
		this.massPlaneOverhaul = 10.0;
		this.massAfterBurnCoeffMaxPow = 10.0;
		this.toDisable = 240.0;
		this.rcsScale = 1.5;
		this.useWheelDestroy = true;
		this.airframeDurability = 3039.0;
		this.airframeDamping = 0.73;
		this.maxAlphaDeg = 21.0;
		this.maxNegativeG = 4.0;
		this.maxPositiveG = 8.2;
		this.hudClosedModeName = "loading80";
		this.selfDescription = "The F-16C is an improved version of F-16 with MSIP stage II (known as Block 25).";
		this.fuelInternalWing = 7_608.2;
		this.fuelInternalCentr = 3_247.8;
		this.fuelInternalAftCentr = 61_915.8;
		this.fuelInternalWingsAux = 10_534.4;
		this.fuelDropTank = 69_998.8;
		this.areaWing = 27.87;
		this.areaFin1 = 9.14;
		this.areaFin2 = 3.45;
		this.areaFin3 = 9.0;
		this.areaStab1 = 401.5;
		this.areaStab2 = 2.023;
		this.areaElevon1 = 0.98;
		this.maxAOA_Limit = 17617.0;
		this.maxAOA_Abs = 17068.8;
		this.multInducedDrag = 0.0163;
		this.fInducedDrag = 4.5435;
		this.multInducedDrag2 = 0.0159;
		this.cxConst = -19.6677;
		this.cxAttackAngle = -1.9743;
		this.cxControlSurface = -0.7956;
		this.cxBrake = -0.0995;
		this.cxAddLandingGear = -0.2719;
		this.cxAddHook = 0.0722;
		this.cxAddWing = 0.1344;
		this.cxAddFuel = 0.0163;
		this.powCxAttackAngle = -1.5407;
		this.concaveFlapsDestroyedCoeff = 0.794;
		this.concaveFlapsDamageDrCoeff = 0.1;
		this.cYConstA = 29.65;
		this.cyForWingDestroyed = 350.0;
		this.calcSpeedSinkRateForWingDestroyed = 231.6;
		this.cyPilonsCoeff = 3.0;
		// The same 22 values as the F_16A_ADF cy table; SetCyForMach receives it after
		// ConstructorParent.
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
		// Both thrust values also scale cx_Brake and cx_AddHook below, so changing either one
		// changes the matching table.
		this.powMaxAfterburnerH = 106_001.1;
		this.powMaxAfterburnerL = 65_255.4;
		// Loaded into cx_ControlSurface with step 609.6 starting at 0. Index 10 sits at key 6096
		// with value 0.515, and the last of the 32 entries, at 18897.6, is 0.
		double[] airDensityCorr = new double[]
		{
			1.0,
			0.94,
			0.883,
			0.829,
			0.777,
			0.727,
			0.68,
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
			0.0
		};
		// After scaling by powMaxAfterburnerH, the value at key 1.0 (index 10) is 1.596 × 106001.1
		// ≈ 169177.8; the final 0 at key 2.2 stays 0.
		double[] highAltitudeBoost = new double[]
		{
			1.0,
			0.98,
			0.98,
			0.99,
			1.02,
			1.071,
			1.131,
			1.212,
			1.323,
			1.444,
			1.596,
			1.768,
			1.97,
			2.192,
			2.424,
			2.505,
			2.616,
			2.727,
			2.848,
			2.99,
			3.131,
			3.293,
			0.0
		};
		// Scaled by powMaxAfterburnerL into cx_AddHook: key 1.0 gives 0.898 × 65255.4 ≈ 58599.4.
		double[] lowAltitudeBoost = new double[]
		{
			1.0,
			0.974,
			0.957,
			0.965,
			0.983,
			1.017,
			1.07,
			1.139,
			1.226,
			1.176,
			0.898,
			1.007,
			1.138,
			1.289,
			1.44,
			1.466,
			1.492,
			1.518,
			1.55,
			1.586,
			1.622,
			1.659,
			0.0
		};
		// The 22 entries run at 0.1 spacing from 0, covering keys 0 to 2.1; from key 1.1 onward
		// the value holds at 0.751.
		double maxSpeedSL_Min = 0.0;
		double maxSpeedSL_Step = 0.1;
		double[] maxSpeedSL_Corr = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.987,
			0.964,
			0.936,
			0.936,
			0.772,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751,
			0.751
		};
		double cyAirbrake_Min = 0.0;
		double cyAirbrake_Step = 0.1;
		// Goes into cy_PilonControl with the same 0 start and 0.1 spacing as maxSpeedSL_Corr.
		double[] cyAirbrake = new double[]
		{
			1.178,
			1.167,
			1.134,
			1.078,
			1.0,
			0.99,
			0.981,
			0.963,
			0.954,
			0.965,
			0.824,
			0.742,
			0.675,
			0.618,
			0.57,
			0.534,
			0.503,
			0.476,
			0.463,
			0.441,
			0.432,
			0.424
		};
		// Parallel to weaponsNum; the counts 4 and 2 add up to the six stations allocated below.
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
		// Stations form mirrored pairs: index 2k has a negative x, and index 2k + 1 has the same
		// point with positive x.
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
		this.radarTargetClassify = "APG-68";
		this.radarMaxRangeETC = 63_894.0;
		this.countExtraPassiveSrcESP = 2;
		this.radarTrackTargets = 2;
		this.radarFrontView = 60.0;
		this.hasIFF = true;
		this.radarTrackAngle = 298.9;
		this.radarSensivityCountermeasureO = 6;
		this.moduleIR_SourcePosition = new ValleRa.Math.Vector3D(0.92, -3.91, -0.16);
		this.seekerPosition = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
		this.canSwitchIRST = true;
		// Reads cYConstA, so it must follow that assignment. The rows map key 10 to 0 and key
		// 27.65 to 1 before MultiplyScale applies π/180.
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
		// The table loads must come after this call and before InitCommonValues, which runs once
		// everything above has its final value.
		this.ConstructorParent();
		this.SetCyForMach(cy);
		this.maxSpeedSL_Table.Set(maxSpeedSL_Step, maxSpeedSL_Min, maxSpeedSL_Corr, false);
		this.cy_PilonControl.Set(cyAirbrake_Step, cyAirbrake_Min, cyAirbrake, false);
		this.cx_ControlSurface.Set(609.6, 0.0, airDensityCorr, false);
		this.cx_Brake.Set(0.1d, 0.0, highAltitudeBoost, false);
		// Scaling directly after Set makes it act on the entries just loaded.
		this.cx_Brake.MultiplyValues(this.powMaxAfterburnerH);
		this.cx_AddHook.Set(0.1d, 0.0, lowAltitudeBoost, false);
		this.cx_AddHook.MultiplyValues(this.powMaxAfterburnerL);
		this.InitCommonValues();
	}

	/// <summary>
	/// Runs the full parameterless setup first, then changes only canInverted.
	/// </summary>
	public F_16C(bool canInverted) : this()
	{
		this.canInverted = canInverted;
	}

	/// <summary>
	/// Chains to the parameterless constructor, which has already set uniqueType to true, then
	/// stores displayedWeapon.
	/// </summary>
	public F_16C(int displayedWeapon) : this()
	{
		this.uniqueType = true;
		this.displayedWeapon = displayedWeapon;
	}
}
