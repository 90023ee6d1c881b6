/*
 * Defines the baseline F-18E by filling the inherited Plane properties with fixed flight, weapon,
 * gear and avionics values in its constructor. Scalar properties are set first; then local arrays
 * are built and handed to the lookup tables in a fixed sequence: InitializeTables, the wheel
 * friction factors, the lift, load-factor, afterburner and drag tables, and finally FinishSetup.
 * The serial constructor chains to the parameterless one, so every instance goes through that full
 * setup before its serial is stored. Several F-18 subclasses chain to this constructor and then
 * overwrite selected properties.
 */
namespace ValleRa.Planes
{
	public class F18e : Plane
	{
		public F18e() : base()
		{
			HasData = true;
			ShortName = "F-18E";
			TriggerPrettyName = "F/A-18E Super Hornet";
			Country = Countries.USN;
			StartYear = 1999;
			EndYear = 2006;
			CrashCategory = 4;
			CarrierCapable = true;
			HasVectoredThrust = true;
			VectoredThrustNozzle = 12d;
			CzMin = 1.5;
			CzMax = 8.5;
			ClMax = 1.1;
			MinVs = 0.5;
			AileronMaxAngle = 10d;
			StabilizerMaxAngle = 10d;
			MaxAirbrakeAngle = 270d;
			HasAirbrake = true;
			GrossWeight = 2918.916;
			ParkingBrakeFactor = 0.7;

			GuidedFinsTurnRate = 22d;
			MissileOverloadMax = 4d;
			ProxyFuseRadius = 10.32;

			Description = "The F/A-18E is a larger re-design of the F/A-18 replacing all other aircraft types on US carriers.";
			FuelCapacity = 14551.9;
			FuelInternalMax = 6531.8;
			MtowExternalMax = 195286.5;
			FuelExternalMax = 42928.1;
			TotalMtow = 238651.2;
			WingArea = 46.45;
			WingSpan = 13.63;
			WingAirfoilT = 3.41;
			LoadFactorMax = 7.6;
			MaxSpeed = 377.52;
			MaxMach = 1.803;
			CruiseMach = 0.98;
			AbsoluteCeiling = 15933d;
			Cm0 = -0.0516;
			CzAlpha = 5.3126;
			ParasiteDrag = 0.0134;
			Cmq = -39.3996;
			AerodynamicCenter = -3.7306;
			CmAlpha = -0.6478;
			ClBeta = -0.0122;
			Clp = -0.3482;
			Clr = 0.0202;
			CnBeta = 0.1083;
			Cnp = 0.0036;
			Cnr = -1.0746;
			Efficiency = 0.824;
			CdAlpha = 0.12;
			CriticalMachSpeed = 29.92;
			CornerSpeed = 225d;
			GearExtendSpeed = 231.6;

			FlapGLoad = 3d;

			// Twenty wheel friction factors, of which the first six are 1.0. They are only
			// consumed by SetWheelFrictionForceFactors further down.
			double[] wheelFrictionForceFactors = new double[20]
			{
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000,
			0.981, 0.993, 1.002, 1.108, 3.240,
			3.121, 2.751, 2.466, 2.283, 2.120,
			1.990, 1.886, 1.799, 1.724 };
			UseSeparateIntakeTable = true;
			MaxAfterburnerAlt = 195725d;
			MaxAfterburnerMach = 123662.6;
			// Thirty altitude factors. With the step/start argument order of the LoadFactorTable
			// call, the Set below places entry i at i × 609.6. So index 10 (0.515) sits at 6096,
			// and the trailing 0 sits at 17678.4.
			double[] afterburnerAltitudeFactors = new double[30]
			{
			1.0, 0.940, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553,
			0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250,
			0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0 };
			// Twenty-one Mach factors. At 0.1 steps from 0, the table reaches 2.0 at its final 0
			// entry.
			double[] afterburnerMachFactors = new double[21]
			{
			1.000, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444,
			1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 0 };
			double[] dragMachFactors = new double[21]
			{
			1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357,
			1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 0 };
			// By the argument order of the LoadFactorTable call, cdmin fills the step slot and
			// optimalCD fills the start slot of OptimalClTable.Set.
			double optimalCD = 0d;
			double cdmin = 0.1;
			double[] optimalCL = new double[20]
			{
			1.0, 1.0, 1.0, 1.0, 1.0, 0.994, 0.978, 0.958, 0.935, 0.935,
			0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816 };
			double loadFactorStart = 0d;
			double loadFactorStep = 0.1;
			double[] loadFactor0 = new double[20]
			{
			1.134, 1.126, 1.101, 1.060, 1.000, 0.989, 0.978, 0.961, 0.950, 0.926,
			0.816, 0.760, 0.710, 0.667, 0.631, 0.604, 0.581, 0.561, 0.551, 0.535 };

			// WeaponTypes and WeaponCounts are parallel: 4 of the first type and 6 of the second.
			// These sum to the 10 hardpoint entries below.
			WeaponTypes = new string[] { "AIM-9M", "AIM-120C" };
			WeaponCounts = new int[] { 4, 6 };
			// Positions come in left/right pairs with the first coordinate negated.
			// HardpointAngles and HardpointRules below use the same index order and the same
			// length of 10.
			HardpointPositions = new Math.Vector3D[10]
			{
			new Math.Vector3D(-4.558, -0.838, -0.434),
			new Math.Vector3D(4.558, -0.838, -0.434),
			new Math.Vector3D(-6.826, -1.740, 0.0261),
			new Math.Vector3D(6.826, -1.740, 0.0261),
			new Math.Vector3D(-3.972, -0.109, -0.594),
			new Math.Vector3D(3.972, -0.109, -0.594),
			new Math.Vector3D(-3.347, -0.065, -0.594),
			new Math.Vector3D(3.347, -0.065, -0.594),
			new Math.Vector3D(-1.328, -1.563, -0.997),
			new Math.Vector3D(1.328, -1.563, -0.997) };
			HardpointAngles = new Math.Angles3D[10]
			{
			new Math.Angles3D(-4.0, -1.5, 0.0),
			new Math.Angles3D(4.0, -1.5, 0.0),
			new Math.Angles3D(0.0, -1.5, 90.0),
			new Math.Angles3D(0.0, -1.5, -90.0),
			new Math.Angles3D(-4.0, -1.5, 80.0),
			new Math.Angles3D(4.0, -1.5, -80.0),
			new Math.Angles3D(-4.0, -1.5, -80.0),
			new Math.Angles3D(4.0, -1.5, 80.0),
			new Math.Angles3D(0.0, 0.0, 45.0),
			new Math.Angles3D(0.0, 0.0, -45.0) };
			// Only indices 8 and 9, the pair at (±1.328, -1.563, -0.997), are false.
			HardpointRules = new bool[10]
			{
			true, true, true,
			true, true, true,
			true, true, false,
			false };

			GunCartridgeTypes = new string[] { "20MM_M61A2" };
			GunCounts = new int[] { 1 };
			GunInbuiltPositions = new Math.Vector3D[] { new Math.Vector3D(0.0, 8.581, 0.376) };
			GunCartridgeCount = 578;

			// Avionics
			RadarType = "APG-73";
			RadarRange = 83340d;
			RadarSideAngle = 2;
			EngineCount = 2;
			MaximumAlpha = 70d;

			CenterTankCount = 6;
			WingTankPosition = new Math.Vector3D(0.87, -0.370, -0.930);
			FuelTankPosition = new Math.Vector3D(2.59, 0, -9.66);
			HasIfr = true;
			MinRadarRange = 0.1;

			// Reads CriticalMachSpeed, so that property must already be set above; the second key
			// is 29.92 − 2 = 27.92. MultiplyScale then applies π/180, the degree-to-radian ratio.
			ImageCDTables = new Math.TablePair(new double[2, 2] { { 10, 0.0 }, { CriticalMachSpeed - 2, 1.0 } }, false);
			ImageCDTables.MultiplyScale(0.017453292519943295);
			AutoverEnd = 2.0d;

			NoseGearPosition = new Math.Vector3D(6.637, -3.003, 0.056);
			MainGearPositions = new Math.Vector3D[2]
			{
			new Math.Vector3D(-0.509, -7.331, 0.0),
			new Math.Vector3D(0.509, -7.331, 0.0) };
			Gear = true;

			// The table calls come after InitializeTables and before FinishSetup. The local arrays
			// above are used only here.
			InitializeTables();
			SetWheelFrictionForceFactors(wheelFrictionForceFactors);
			OptimalClTable.Set(cdmin, optimalCD, optimalCL, false);
			LoadFactorTable.Set(loadFactorStep, loadFactorStart, loadFactor0, false);
			AfterburnerCorrectionTableAltitude.Set(609.6, 0d, afterburnerAltitudeFactors, false);
			AfterburnerCorrectionTableMach.Set(0.1, 0d, afterburnerMachFactors, false);
			// The Mach afterburner table is scaled by MaxAfterburnerAlt (195725). Two lines down,
			// the Mach drag table is scaled by MaxAfterburnerMach (123662.6).
			AfterburnerCorrectionTableMach.MultiplyValues(MaxAfterburnerAlt);
			DragCorrectionTableMach.Set(0.1, 0d, dragMachFactors, false);
			DragCorrectionTableMach.MultiplyValues(MaxAfterburnerMach);
			FinishSetup();
		}

		/// <summary>
		/// Runs the full parameterless setup first, then stores the serial; HasData stays true.
		/// </summary>
		public F18e(int serial) : this()
		{
			HasData = true;
			Serial = serial;
		}
	}
}
