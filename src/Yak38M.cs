/*
 * Describes one aircraft by setting inherited AircraftData fields in its constructor. It then runs
 * the shared setup in a fixed order: InitStandardValues, then the drag and table settings, and
 * UpdateDynamicData last.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class Yak38M : AircraftData {
	public Yak38M()
	{
		// dbName is the key that AircraftDatabase's name lookups compare, ignoring case.
		dbName = "Yak38M";	
		dbTitle = "Yak-38M 'Forger-A'";	
		dbNation = ValleRa.Nations.Nation.SOVIET_NAVY;

		// BuildFilter compares dbEntryYear with its maxYear, so any maxYear below 1985 other than
		// -1 would leave this type out.
		dbEntryYear = 1985;
		dbRetireYear = 1993;

		dbClass = 0;
		isHelo = false;
		hadMakers = true;
		isPlane = true;
		dbEmptyMass = 7.5; 
		dbEmptyMassLoadingIdx = 0.5;
		sideTailArea = 1;
		dbVerticalFactor = 2;
		dbCombatRadius = 150;
		dbRange = 698.6;
		dbRangeFactor = 0.6;
		dbMaxAngleOfAttack = 21;
		dbOptAngleOfAttack = 4;
		dbMaxG = 7.05;
		dbDescription = "Yak-38M is an improved version of the Yak-38 with more powerful engine.";
		dbEmptyWeight = 7385;
		dbFuelWeight = 2750;
		dbMaxLiftForce = 59744.7;
		dbManeuverMass = 7318.5;
		dbSustainedLiftForce = 59131.7;
		
		dbWingArea = 18.5;
		dbWingSpan = 7.32;
		dbWingAspectRatio = 2.53;
		dbWingSweepAngle = 6;
		dbMaxAirSpeed = 333.5;
		dbCriticalMach = 0.98;
		dbDragDivergenceMach = 0.98;
		
		dbMaxAlt = 12000;
		
		dbLiftRatio  = -0.0462;
		dbLiftCoef   = 3.9379;
		dbDragRatio  = 0.0154;
		dbDragPolarA = -45.7126;
		dbDragPolarB = -4.1645;
		dbDragPolarC = -1.2095;
		dbDragPolarD = -0.0078;
		dbDragPolarE = -0.2484;
		dbThicknessChord = 0.077;
		dbSpanEfficiency = 0.4289;
		dbDragPolarF = 0.0102;
		dbZeroLiftAngle = -4.1938;
		dbLiftCurveSlope = 0.779;
		dbWingTaperRatio = 0.15;
		dbStallAngle = 21.45;
		dbApproachAirSpeed = 210;
		dbStallAirSpeed = 177.5;
		
		hasAfterburner = false;
		dbMaxThrust = 66724.4;
		
		dbOptSpeedMaxAlt = new Table1D();
		// Holds 23 values and uses the same first two arguments as thrustAltitudeTable below.
		dbOptSpeedMaxAlt.Set(609.6, 0, new double[] { 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.975, 0.98, 0.98, 0.98, 0.942, 0.708, 0 }, false);
		
		dbLiftEngineThrust = 63699.6;
		dbHoverThrustFactor = 0.9;
		
		// dbWeapons and dbWeaponSlots hold one entry each at matching positions, as do
		// dbCannonAmmo and dbCannonAmmoCount. The two dbPylons entries agree with a dbPylonCount
		// of 2.
		dbWeapons = new string[] { "AA-8B" };
		dbWeaponSlots = new int[] { 2 };
		dbGunPositions = new Vector3D[] { new Vector3D(-1.945, 0.111, -0.603),
			new Vector3D(1.945, 0.111, -0.553)
		};
		dbCannonAmmo = new string[] { "GP_UPK23" };
		dbCannonAmmoCount = new int[] { 2 };
		dbHaveCannon = true;
		dbPylons = new Vector3D[] { new Vector3D(-1.394,1.780, -0.433),
			new Vector3D(1.394, 1.780, -0.433)};
		dbCannonFireRate = 500;
		dbPylonCount = 2;

        hydraulicsFailureThreshold = 50.0;
		dbHydraulicsReliability = 0.9;
		dbCannonPosition = new Vector3D(3.455, -2.067, -0.373);

		// The drag and table settings below come after InitStandardValues, and UpdateDynamicData
		// runs only once every value is set.
		InitStandardValues();
		// Holds 13 factors, the same count as liftMachTable.
		SetDragMachFactors(new double[] { 1, 1, 1, 1, 1, 1, 0.946,
			0.938, 0.926, 0.926, 3.025, 2.969, 3.039});
		controlMachTable.Set(0.05, 0.85, new double[] { 1, 0.965, 0.86, 0 }, false);
		liftMachTable.Set(0.1, 0, new double[] { 1.284, 1.267, 1.214, 1.125, 1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.728, 0.633, 0.55 }, false);
		thrustAltitudeTable.Set(609.6, 0, new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.72, 0.668, 0.62, 0.576, 0.535, 0.496, 0.461, 0.429, 0.4, 0.373, 0.336, 0.327, 0.263, 0.187, 0.123, 0.069, 0 }, false);
		thrustMachTable.Set(0.1, 0, new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0 }, false);
		// Passes dbMaxThrust, so that field must be set above this call.
		thrustMachTable.MultiplyValues(dbMaxThrust);
		UpdateDynamicData();
	}

}
