/*
 * Defines the F-22A by setting the inherited Plane properties and building its lookup tables in
 * the constructor. It follows the same sequence as F18e: scalars, then local arrays, then
 * InitializeTables, the table Set calls and FinishSetup. Weapons sit on eight hardpoints whose
 * positions, angles and restriction codes share one index order, alongside bay and reload
 * settings. Its serial constructor chains to the parameterless one, and the F22_2016 classes
 * derive from this type.
 */
namespace ValleRa.Planes
{
	public class F22_2006 : Plane
	{
		public F22_2006() : base()
		{
			HasData = true;
			ShortName = "F-22A";
			TriggerPrettyName = "F-22A Raptor";
			Country = Countries.USAF;
			StartYear = 2006;
			EndYear = 2050;
			CrashCategory = 2;
			HasVectoredThrust = true;
			VectoredThrustNozzle = 12.0;
			ThrustFactor = 0.9;
			CzMin = 1.2;
			CzMax = 11;
			GroundLineDistance = 195.48872;
			HasRainRepellent = true;
			FlapExtendSpeed = 500;
			ClMax = 1.1;
			MinVs = 0.5;
			AileronMaxAngle = 10d;
			StabilizerMaxAngle = 10d;
			MaxAirbrakeAngle = 270d;
			HasAirbrake = true;
			GrossWeight = 2800.0;
			ParkingBrakeFactor = 0.76;

			GuidedFinsTurnRate = 23.5;
			MissileOverloadMax = 4.5;
			ProxyFuseRadius = 11.23;

			Description = "The F-22A is an advanced air-dominance fighter for the US Air Force.";
			FuelCapacity = 19699.8;
			FuelInternalMax = 8200d;
			MtowExternalMax = 254572.4;
			FuelExternalMax = 64074.4;
			TotalMtow = 351221.1;
			WingArea = 78.04;
			WingSpan = 13.56;
			WingAirfoilT = 5.75;
			LoadFactorMax = 9d;
			MaxSpeed = 411.28;
			MaxMach = 2.273;
			CruiseMach = 1.8;
			AbsoluteCeiling = 19812d;
			Cm0 = -0.0364;
			CzAlpha = 3.8904;
			ParasiteDrag = 0.0078;
			Cmq = -15.0168;
			AerodynamicCenter = -1.3362;
			CmAlpha = -0.3222;
			ClBeta = -0.0326;
			Clp = -0.2238;
			Clr = 0.011;
			CnBeta = 0.0678;
			Cnp = 0.0006;
			Cnr = -0.7784;
			Efficiency = 0.842;
			CdAlpha = 0.08;
			CriticalMachSpeed = 29.75;
			CornerSpeed = 290d;
			GearExtendSpeed = 231.6;

			FlapGLoad = 3d;

			// Twenty-four wheel friction factors, four more than F18e. This matches the 24-entry
			// optimal-lift and load-factor arrays below.
			double[] wheelFrictionForceFactors = new double[24]
			{
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.967, 0.980, 0.989, 0.989,
			1.917, 1.936, 1.858, 1.821, 1.697, 1.591, 1.515, 1.458, 1.411, 1.373,
			1.341, 1.310, 1.283, 1.258 };

			UseSeparateIntakeTable = true;
			MaxAfterburnerAlt = 311380.8;
			MaxAfterburnerMach = 209070;
			// Thirty-six altitude factors. With the step/start order of the LoadFactorTable call,
			// the trailing 0 sits at 35 × 609.6 = 21336, past the 19812 AbsoluteCeiling.
			double[] afterburnerAltitudeFactors = new double[36]
			{
			1.0, 0.940, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553,
			0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250,
			0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096,
			0.087, 0.079, 0.072, 0.065, 0.059, 0 };
			// Twenty-five Mach factors, so at 0.1 steps the table runs to 2.4, above the 2.273
			// MaxMach. The first twenty entries match those of F18e.
			double[] afterburnerMachFactors = new double[25]
			{
			1.000, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444,
			1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990,
			3.131, 3.293, 3.404, 3.475, 0 };
			// The first twenty drag factors match those of F18e. The added entries rise to 2.765
			// and then fall before the final 0.
			double[] dragMachFactors = new double[25]
			{
			1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357,
			1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643,
			2.704, 2.765, 2.696, 2.557, 0 };
			double optimalCD = 0d;
			double cdmin = 0.1;
			double[] optimalCL = new double[24]
			{
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.979, 0.95, 0.914, 0.914, 0.698, 0.691,
			0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691 };
			double loadFactorStart = 0d;
			double loadFactorStep = 0.1;
			double[] loadFactor0 = new double[24]
			{
			0.959, 0.961, 0.969, 0.982, 1.000, 1.002, 0.979, 0.948, 0.907, 0.905,
			0.673, 0.681, 0.696, 0.708, 0.719, 0.727, 0.734, 0.740, 0.742, 0.747,
			0.749, 0.751, 0.753, 0.755 };

			// 2 + 6 = 8 weapons, one for each hardpoint entry below.
			WeaponTypes = new string[] { "AIM-9M", "AIM-120C" };
			WeaponCounts = new int[] { 2, 6 };
			HardpointPositions = new Math.Vector3D[8]
			{
			new Math.Vector3D(-1.68, 1.550, -0.500),
			new Math.Vector3D(1.68, 1.550, -0.500),
			new Math.Vector3D(-0.53, 1.240, -0.760),
			new Math.Vector3D(0.53, 1.240, -0.760),
			new Math.Vector3D(-0.79, 1.020, -0.760),
			new Math.Vector3D(0.79, 1.020, -0.760),
			new Math.Vector3D(-0.27, 1.020, -0.760),
			new Math.Vector3D(0.27, 1.020, -0.760) };
			// Only the first pair (indices 0 and 1) has nonzero angles; the remaining six use (0,
			// 0, 0).
			HardpointAngles = new Math.Angles3D[8]
			{
			new Math.Angles3D(-6.0, -3.0, 0.0),
			new Math.Angles3D(6.0, -3.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0) };
			HasBio = true;
			BayCount = 4;

			// One restriction code per hardpoint, in the same index order. The first pair gets 3
			// and 4, then 1 and 2 alternate over the six remaining entries.
			HardpointRestrictions = new int[] { 3, 4, 1, 2, 1, 2, 1, 2 };
			WeaponReloadCaliber = 0.05f;
			WeaponReloadSpeed = 0.5f;
			WeaponReloadSeconds = 0.4f;

			// guns
			GunCartridgeTypes = new string[] { "20MM_M61A2" };
			GunCounts = new int[] { 1 };
			GunCartridgeCount = 480;
			GunInbuiltPositions = new Math.Vector3D[] { new Math.Vector3D(1.66, 0.83, 0.49) };
			GunDispersion = 0.05f;
			GunShake = 0.2f;

			// Avionics
			RadarType = "APG-77";
			RadarRange = 296320d;
			RadarSideAngle = 3;
			EngineCount = 2;
			MaximumAlpha = 80d;

			CenterTankCount = 6;
			WingTankPosition = new Math.Vector3D(1.56, -0.500, -0.560);
			FuelTankPosition = new Math.Vector3D(8.66, 0, -5);
			HasIfr = true;
			MinRadarRange = 0.0001;
			RadarSignatureFactor = 0.6;

			// Reads CriticalMachSpeed, so it must follow that assignment. The keys are 8.0 and
			// 29.75 − 2 = 27.75, and they are then scaled by π/180.
			ImageCDTables = new Math.TablePair(new double[2, 2] { { 8.0, 0.0 }, { CriticalMachSpeed - 2, 1 } }, false);
			ImageCDTables.MultiplyScale(0.017453292519943295);
			AutoverEnd = 2.0d;

			NoseGearPosition = new Math.Vector3D(6.78, -3.786, -0.065);
			MainGearPositions = new Math.Vector3D[2]
			{
			new Math.Vector3D(-0.63, -6.02, 0.082),
			new Math.Vector3D(0.63, -6.02, 0.082) };
			Gear = true;
			// The value 0.17453… is π/18, which is 10 degrees expressed in radians.
			NoseWheelSteeringAngle = 0.17453292519943295;

			// Same order as in F18e: InitializeTables first, then the Set and MultiplyValues
			// calls, then FinishSetup.
			InitializeTables();
			SetWheelFrictionForceFactors(wheelFrictionForceFactors);
			OptimalClTable.Set(cdmin, optimalCD, optimalCL, false);
			LoadFactorTable.Set(loadFactorStep, loadFactorStart, loadFactor0, false);
			AfterburnerCorrectionTableAltitude.Set(609.6, 0d, afterburnerAltitudeFactors, false);
			AfterburnerCorrectionTableMach.Set(0.1, 0d, afterburnerMachFactors, false);
			// As in F18e, the Mach afterburner table takes MaxAfterburnerAlt (311380.8). The Mach
			// drag table takes MaxAfterburnerMach (209070).
			AfterburnerCorrectionTableMach.MultiplyValues(MaxAfterburnerAlt);
			DragCorrectionTableMach.Set(0.1, 0d, dragMachFactors, false);
			DragCorrectionTableMach.MultiplyValues(MaxAfterburnerMach);
			FinishSetup();
		}

		/// <summary>
		/// The full setup runs first through this(), and then the serial is stored.
		/// </summary>
		public F22_2006(int serial) : this()
		{
			HasData = true;
			Serial = serial;
		}
	}
}
