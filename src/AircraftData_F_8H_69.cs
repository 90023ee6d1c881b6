/*
 * Builds one aircraft's configuration entirely in the constructor. It first assigns scalar fields
 * inherited from ValleRa.AircraftDataBase, then builds local arrays of lookup values and of weapon
 * and gear geometry. It then calls InitTables and loads each lookup array into a base-class table.
 * The thrust tables are loaded and scaled only after maxThrust and maneuverThrust are assigned,
 * because those two values are the scaling factors.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftData_F_8H_69 : ValleRa.AircraftDataBase
{
	public AircraftData_F_8H_69()
	{
		// These scalars are plain assignments to base fields. The only ones this constructor reads
		// back are maxThrust and maneuverThrust, which scale the thrust tables at the end.
		aircraftName               = "F-8H_69";
		unitName                   = "F-8H Crusader";
		nation                     = ValleRa.Nations.NationEnum.USN;
		introductionDate           = 1969;
		retirementDate             = 1976;
		engineCount                = 2;
		afterburnerFuelMassPerSec  = 240.0;

		afterburnerOn              = true;
		stabilityAugmeterOn        = true;
		rudderAugmeterOn           = true;

		airControlSurfaceRate      = 0.77;
		useControlMixing         = true;
		useFullForceLanding      = true;

		wingReferenceArea          = 24.0;
		wingReferenceSpan          = 4.5;
		pitchElasticityDueToFuel   = -8.87;
		description                = "The F-8H in 1969 is upgraded with more powerful engine to restore performance lost due to increased weight.";
		emptySensorsMass           = 8538.6;
		emptySubsystemMass         = 4157.9;
		maximumFuelMass            = 105234.0;
		maximumLoadMass            = 11148.0;
		emptyWeight                = 110585.1;
		stlRadarHeight             = 34.84;
		stlRackToGround            = 10.87;
		stlCenterToGround          = 3.59;
		stlCockpitToGround         = 7.33;
		stlWheelPosition           = 340.89;
		desiredLaunchAOA           = 1.754;
		maxLaunchAOA               = 0.975;
		flapsExtendedSpeed         = 16093.4;
		leftTurnRate               = 4.136;
		vtolCoefficientOfDrag      = 0.0133;
		vtolFrontalArea            = 0.0104;
		trimPitch                  = -19.7343;
		maxRudderDeflection        = -0.6;
		minRudderDeflection        = -0.7999;
		maxAileronDeflection       = -0.1201;
		minAileronDeflection       = -0.31;
		maxElevatorDeflection      = 0.51;
		minElevatorDeflection      = 0.1019;
		maxStabDeflection          = -0.045;
		inputGammaLimit            = -1.1558;
		inputGammaLimitHighAOA     = -0.6385;
		weightOnWheels             = 0.5;
		maxCruiseSpeedLevel        = 2.0;
		maxCruiseSpeedKnots        = 4.0;
		maxCruiseSpeedFlaps        = 21.0;
		shortHaulDistance          = 272.55;
		longHaulDistance           = 193.6;

		// Lookup arrays like this one are locals, not fields, and are used only by the Set calls
		// at the end. thrustByMach, throttleByFuel and cdByMach each hold 19 entries.
		double[] thrustByMach = new double[]
		{
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.003, 1.017, 1.031, 1.031,
			2.182, 2.267, 2.292, 2.311, 2.323, 2.278, 2.176, 2.076, 1.994
		};

		useThrustTables   = true;
		maxThrust         = 87185.2;
		maneuverThrust    = 55158.0;

		// Holds 29 entries ending in 0.000. Below, it is loaded into powerByAltitudeTable with
		// 609.60 as the first Set argument.
		double[] enginePowerOutputByThrottle = new double[]
		{
			1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
			0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303,
			0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.000,
		};

		// This array and the next each hold 20 entries ending in 0.000. They are loaded into the
		// afterburner and military thrust tables, which are then multiplied by maxThrust and
		// maneuverThrust.
		double[] airDensityPowerReductionWithAltitude = new double[]
		{
			1.000, 0.979, 0.972, 0.979,	1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 
			1.448, 1.581, 1.734, 1.908,	2.105, 2.328, 2.579, 2.859, 3.170, 0.000,
		};

		double[] staticPressureThrustReductionWithAltitude = new double[]
		{
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
			1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 0.000,
		};

		pitchMomentOffset = -0.2569;
		// These locals are passed to throttleByFuelTable.Set in the same step-then-start order
		// that the drag locals and the literal 0.1, 0 pairs use in the other Set calls.
		double throttleTableStart = 0.0;
		double throttleTableStep  = 0.1;

		double[] throttleByFuel = new double[]
		{
			1.000, 1.000, 1.000, 1.000,	1.000, 1.000, 1.000, 0.974, 0.936, 0.919,
			0.782, 0.782, 0.782, 0.782,	0.782, 0.782, 0.782, 0.782, 0.782,
		};

		fuelConsumption        = 0.0414;
		double dragTableStart  = 0.0;
		double dragTableStep   = 0.1;

		double[] cdByMach = new double[]
		{
			1.253, 1.237, 1.190, 1.111,	1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 
			0.772, 0.672, 0.583, 0.507,	0.443, 0.395, 0.353, 0.318, 0.301,
		};

		//-----------------------------------------------
		// Weapons specification
		//-----------------------------------------------

		wingLoadouts  = new string[] { "AIM-9G" };
		// One station count for the single loadout entry. The four position rows and four angle
		// rows below pair up by index (Left 1 with Left 1, and so on), so their orders must stay
		// matched.
		pylonStations = new int[] { 4 };
		pylonPositions = new Vector3D[]
		{
			new Vector3D(-1.140, 2.680, 0.200),	// Left 1
			new Vector3D( 1.030, 2.680, 0.250),	// Right 1
			new Vector3D(-1.070, 1.440,-0.280),	// Left 2
			new Vector3D( 1.200, 1.440,-0.230),	// Right 2
		};

		pylonAngles = new Angles3D[]
		{
			new Angles3D( 0.0, 0.000,  135.0), // Left 1
			new Angles3D( 0.0, 0.000, -170.0), // Right 1
			new Angles3D( 0.0, 0.000,    0.0), // Left 2
			new Angles3D( 0.0, 0.000,  -35.0), // Right 2
		};

		gunsLoadout   = new string[] { "20MM_MK12" };
		// Four guns for the single gun type, matching the four gunPositions rows below.
		gunsPerWeapon = new int[] { 4 };
		gunPositions  = new Vector3D[]
		{
			new Vector3D(-0.58, 5.35,-0.25),
			new Vector3D( 0.58, 5.35,-0.25),
			new Vector3D(-0.55, 5.44,-0.50),
			new Vector3D( 0.55, 5.44,-0.50)
		};

		gunRate       = 576;
		gunRange      = 22224.0;

		//-----------------------------------------------
		// Airframe setup
		//-----------------------------------------------

		fuelTanksConsumeInOrder = true;
		fillFuelCells      = 40.0;
		// Three is the two main wheelPositions plus the one tailWheelPositions entry.
		maxLandingGear     = 3;
		wheelPositions     = new Vector3D[]
		{
			new Vector3D(-5.45,-3.71, 0.33),
			new Vector3D( 5.45,-3.71, 0.33)
		};
		tailWheelPositions = new Vector3D[]
		{
			new Vector3D( 0.00,-7.98, 0.09)
		};

		//------------------------------------------------------------

		InitTables();

		// Tables are filled only after InitTables has run and after every scalar above is set.
		thrustByMachTable.Set(0.1, 0, thrustByMach, false);

		throttleByFuelTable.Set(throttleTableStep, throttleTableStart, throttleByFuel, false);

		cdByMachTable.Set(dragTableStep, dragTableStart, cdByMach, false);

		powerByAltitudeTable.Set(609.60, 0, enginePowerOutputByThrottle, false);

		afterburnerThrustTable.Set(0.1, 0, airDensityPowerReductionWithAltitude, false);

		// MultiplyValues runs after Set, so it acts on the values just loaded, using maxThrust
		// (87185.2) as the factor.
		afterburnerThrustTable.MultiplyValues(maxThrust);

		militaryThrustTable.Set(0.1, 0, staticPressureThrustReductionWithAltitude, false);

		// The military table is scaled by maneuverThrust (55158.0), which is smaller than the
		// afterburner factor.
		militaryThrustTable.MultiplyValues(maneuverThrust);
	}
}
