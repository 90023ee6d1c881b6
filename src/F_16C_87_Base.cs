/*
 * Defines another self-contained ValleRa.F_16A data set with its own fuel, drag and thrust values,
 * in the order F_16C uses: fields, local tables, doppler filter, ConstructorParent, table loads
 * with thrust scaling, then InitCommonValues. It carries a single weapon type for all six stations
 * and sets radarSensitivityScale, which F_16C does not. It does not call LoadWeapons itself;
 * F_16C_87 replaces the weapon data and then calls it.
 */
using System;

public class F_16C_87_Base : ValleRa.F_16A
{
	public F_16C_87_Base()
	{
		this.aircraftName = "F-16C_87";
		this.generalNameInfo = "F-16C Fighting Falcon";
		this.manufacturer = ValleRa.versions.Operator.USAF;
		this.craftBirth = 1987;
		this.craftFinish = 1990;
		this.aircraftType = 4;
		this.optionSpotable = true;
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
		this.fuelInternalWing = 8_143.5;
		this.fuelInternalCentr = 3_247.8;
		this.fuelInternalAftCentr = 66_271.6;
		this.fuelInternalWingsAux = 11_275.5;
		this.fuelDropTank = 74_923.3;
		this.areaWing = 27.87;
		this.areaFin1 = 9.14;
		this.areaFin2 = 3.45;
		this.areaFin3 = 9.0;
		this.areaStab1 = 401.5;
		this.areaStab2 = 2.023;
		this.areaElevon1 = 0.98;
		this.maxAOA_Limit = 17617.0;
		this.maxAOA_Abs = 17678.4;
		this.multInducedDrag = 0.0145;
		this.fInducedDrag = 4.5435;
		this.multInducedDrag2 = 0.0159;
		this.cxConst = -20.6512;
		this.cxAttackAngle = -1.9743;
		this.cxControlSurface = -0.7956;
		this.cxBrake = -0.0995;
		this.cxAddLandingGear = -0.2719;
		this.cxAddHook = 0.0722;
		this.cxAddWing = 0.1344;
		this.cxAddFuel = 0.0163;
		this.powCxAttackAngle = -1.5876;
		this.concaveFlapsDestroyedCoeff = 0.794;
		this.concaveFlapsDamageDrCoeff = 0.1;
		this.cYConstA = 29.65;
		this.cyForWingDestroyed = 350.0;
		this.calcSpeedSinkRateForWingDestroyed = 231.6;
		this.cyPilonsCoeff = 3.0;
		// The same 22 values as in F_16C; they reach the object only through SetCyForMach after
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
		// Higher thrust than F_16C; both values are reused below as multipliers for cx_Brake and
		// cx_AddHook.
		this.powMaxAfterburnerH = 128_927.3;
		this.powMaxAfterburnerL = 76_309.2;
		// Step 609.6 from 0 in cx_ControlSurface: key 1219.2 (index 2) gives 0.883, and the 32nd
		// entry, at 18897.6, is 0.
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
		// Becomes cx_Brake after multiplying by powMaxAfterburnerH. Key 1.0 holds 1.596 × 128927.3
		// ≈ 205768.0, and key 0 holds the full 128927.3.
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
		// Becomes cx_AddHook, scaled by powMaxAfterburnerL: key 1.0 holds 0.898 × 76309.2 ≈
		// 68525.7.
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
		double maxSpeedSL_Min = 0.0;
		double maxSpeedSL_Step = 0.1;
		// The 22 entries run at 0.1 steps from 0; from key 1.1 to 2.1 the value stays at 0.753.
		double[] maxSpeedSL_Corr = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.99,
			0.967,
			0.94,
			0.94,
			0.775,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753,
			0.753
		};
		double cyAirbrake_Min = 0.0;
		double cyAirbrake_Step = 0.1;
		// Loaded into cy_PilonControl over the same 0 to 2.1 key range.
		double[] cyAirbrake = new double[]
		{
			1.178,
			1.167,
			1.134,
			1.078,
			1.0,
			0.99,
			0.982,
			0.964,
			0.956,
			0.966,
			0.825,
			0.742,
			0.676,
			0.619,
			0.57,
			0.534,
			0.503,
			0.477,
			0.464,
			0.442,
			0.433,
			0.424
		};
		// A single weapon type with count 6, equal to the six stations; weaponsNum must keep the
		// same length as weapons.
		this.weapons = new string[]
		{
			"AIM-9M"
		};
		this.weaponsNum = new int[]
		{
			6
		};
		// The 3.03 pair sits at 2–3 and the 4.83 pair at 4–5, with the ±90 angle sets on 4–5.
		this.weaponStations = new ValleRa.Math.Vector3D[6];
		this.weaponStations[0] = new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49);
		this.weaponStations[1] = new ValleRa.Math.Vector3D(3.9, -1.1, -0.49);
		this.weaponStations[2] = new ValleRa.Math.Vector3D(-3.03, -0.72, -0.5);
		this.weaponStations[3] = new ValleRa.Math.Vector3D(3.03, -0.72, -0.5);
		this.weaponStations[4] = new ValleRa.Math.Vector3D(-4.83, -1.31, -0.08);
		this.weaponStations[5] = new ValleRa.Math.Vector3D(4.83, -1.31, -0.08);
		this.weaponStationYawRange = new ValleRa.Math.Angles3D[6];
		this.weaponStationYawRange[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[4] = new ValleRa.Math.Angles3D(0.0, -2.5, 90.0);
		this.weaponStationYawRange[5] = new ValleRa.Math.Angles3D(0.0, -2.5, -90.0);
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
		this.radarSensitivityScale = 1.2;
		this.radarSensivityCountermeasureO = 6;
		this.moduleIR_SourcePosition = new ValleRa.Math.Vector3D(0.92, -3.91, -0.16);
		this.seekerPosition = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
		this.canSwitchIRST = true;
		// Must stay after cYConstA is set: the second key is 29.65 - 2 = 27.65, mapped to 1, and
		// key 10 is mapped to 0.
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
		// Multiplies by π/180, the degrees-to-radians ratio.
		this.dopplerFilter.MultiplyScale(0.017453292519943295);
		this.approxDist = 2.0;
		this.crossSectionIR = new ValleRa.Math.Vector3D(4.57, -2.652, -0.05);
		this.simplePilonPositions = new ValleRa.Math.Vector3D[1];
		this.simplePilonPositions[0] = new ValleRa.Math.Vector3D(0.0, -6.1, 0.0);
		// From here on only tables and derived values are filled, so every scalar and array above
		// must already be set.
		this.ConstructorParent();
		this.SetCyForMach(cy);
		this.maxSpeedSL_Table.Set(maxSpeedSL_Step, maxSpeedSL_Min, maxSpeedSL_Corr, false);
		this.cy_PilonControl.Set(cyAirbrake_Step, cyAirbrake_Min, cyAirbrake, false);
		this.cx_ControlSurface.Set(609.6, 0.0, airDensityCorr, false);
		this.cx_Brake.Set(0.1d, 0.0, highAltitudeBoost, false);
		this.cx_Brake.MultiplyValues(this.powMaxAfterburnerH);
		this.cx_AddHook.Set(0.1d, 0.0, lowAltitudeBoost, false);
		this.cx_AddHook.MultiplyValues(this.powMaxAfterburnerL);
		// Assigned after the table loads and just before InitCommonValues, so that call sees -1.
		this.powCxBrake = -1;
		this.InitCommonValues();
	}
}
