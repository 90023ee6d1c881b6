/*
 * Derives a 2005 F-18E that first runs the complete F18e setup, including FinishSetup. It then
 * replaces the years, the sensor flags and the loadout with a 14-hardpoint layout before calling
 * SetDefaultEquipment. Flight tables built by the base constructor are left unchanged.
 */
namespace ValleRa.Planes
{
	public class F18e_2005 : F18e
	{
		public F18e_2005() : base()
		{
			HasData = true;
			ShortName = "F-18E_05";
			StartYear = 2005;
			EndYear = 2050;
			HasNvg = true;
			HasIrst = true;
			Description = "The F/A-18E in 2005 is upgraded to Block II with more advanced avionics.";
			// 4 + 10 = 14 weapons, matching the 14 hardpoint positions, angles and rules below.
			// These are new arrays, so this instance drops the F18e ones.
			WeaponTypes = new string[] { "AIM-9X", "AIM-120C" };
			WeaponCounts = new int[] { 4, 10 };
			// Keeps the first eight F18e positions and inserts two new mirrored pairs at indices
			// 8–11. The base's last pair moves to indices 12–13.
			HardpointPositions = new Math.Vector3D[14]
			{
			new Math.Vector3D(-4.558, -0.838, -0.434),
			new Math.Vector3D(4.558, -0.838, -0.434),
			new Math.Vector3D(-6.826, -1.740, 0.0261),
			new Math.Vector3D(6.826, -1.740, 0.0261),
			new Math.Vector3D(-3.972, -0.109, -0.594),
			new Math.Vector3D(3.972, -0.109, -0.594),
			new Math.Vector3D(-3.347, -0.065, -0.594),
			new Math.Vector3D(3.347, -0.065, -0.594),
			new Math.Vector3D(-2.746, -0.109, -0.563),
			new Math.Vector3D(2.746, -0.109, -0.563),
			new Math.Vector3D(-2.121, -0.065, -0.563),
			new Math.Vector3D(2.121, -0.065, -0.563),
			new Math.Vector3D(-1.328, -1.563, -0.997),
			new Math.Vector3D(1.328, -1.563, -0.997) };
			HardpointAngles = new Math.Angles3D[14]
			{
			new Math.Angles3D(-4.0, -1.5, 0.0),
			new Math.Angles3D(4.0, -1.5, 0.0),
			new Math.Angles3D(0.0, -1.5, 90.0),
			new Math.Angles3D(0.0, -1.5, -90.0),
			new Math.Angles3D(-4.0, -1.5, 80.0),
			new Math.Angles3D(4.0, -1.5, -80.0),
			new Math.Angles3D(-4.0, -1.5, -80.0),
			new Math.Angles3D(4.0, -1.5, 80.0),
			new Math.Angles3D(-4.0, -1.5, 80.0),
			new Math.Angles3D(4.0, -1.5, -80.0),
			new Math.Angles3D(-4.0, -1.5, -80.0),
			new Math.Angles3D(4.0, -1.5, 80.0),
			new Math.Angles3D(0.0, 0.0, 45.0),
			new Math.Angles3D(0.0, 0.0, -45.0) };
			// As in F18e, only the last pair, now at indices 12 and 13, is false.
			HardpointRules = new bool[14]
			{
			true, true, true,
			true, true, true,
			true, true, true,
			true, true, true,
			false, false };
			MaximumAlpha = 80d;

			CenterTankCount = 6;
			WingTankPosition = new Math.Vector3D(0.87, -0.370, -0.930);
			FuelTankPosition = new Math.Vector3D(2.59, 0, -9.66);
			HasIfr = true;

			MinRadarRange = 0.1d;

			SetDefaultEquipment();
		}

		public F18e_2005(int serial) : this()
		{
			HasData = true;
			Serial = serial;
		}
	}
}
