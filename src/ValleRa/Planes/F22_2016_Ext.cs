/*
 * Builds on F22_2016 and adds four external wing pylons, giving 12 hardpoints. Their positions,
 * angles, rules and restriction codes are all rebuilt at length 12 in one shared index order.
 */
namespace ValleRa.Planes
{
	public class F22_2016_Ext : F22_2016
	{
		public F22_2016_Ext() : base()
		{
			HasData = false;
			ShortName = "F-22A_16_EXT";
			HasNvg = true;
			Description = "The F-22A can be equipped with external pylons when stealth is not required.";
			SharedTextureName = "F-22A_ext";
			// Changes the count in the array that the F22_2006 constructor created for this
			// instance. The total becomes 2 + 10 = 12, matching the hardpoint entries.
			WeaponCounts[1] = 10;
			// Indices 2–5 are the new wing pylons. The internal positions from F22_2006 shift to
			// indices 6–11.
			HardpointPositions = new Math.Vector3D[12]
			{
			new Math.Vector3D(-1.680, 1.550, -0.500),
			new Math.Vector3D(1.680, 1.550, -0.500),
			new Math.Vector3D(-4.691, -0.290, -0.539),
			new Math.Vector3D(4.691, -0.290, -0.539),
			new Math.Vector3D(-4.047, -0.290, -0.539),
			new Math.Vector3D(4.047, -0.290, -0.539),
			new Math.Vector3D(-0.53, 1.240, -0.760),
			new Math.Vector3D(0.53, 1.240, -0.760),
			new Math.Vector3D(-0.79, 1.020, -0.760),
			new Math.Vector3D(0.79, 1.020, -0.760),
			new Math.Vector3D(-0.27, 1.020, -0.760),
			new Math.Vector3D(0.27, 1.020, -0.760) };
			HardpointAngles = new Math.Angles3D[12]
			{
			new Math.Angles3D(-6.0, -3.0, 0.0),
			new Math.Angles3D(6.0, -3.0, 0.0),
			new Math.Angles3D(0.0, 0.0, -5.0),
			new Math.Angles3D(0.0, 0.0, 5.0),
			new Math.Angles3D(0.0, 0.0, 5.0),
			new Math.Angles3D(0.0, 0.0, -5.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0),
			new Math.Angles3D(0.0, 0.0, 0.0) };
			HardpointRules = new bool[12]
			{
			true, true, true, true,
			true, true, false, false,
			false, false, false, false };
			// The four new pylons get -1. The other hardpoints keep their F22_2006 codes in the
			// shifted order.
			HardpointRestrictions = new int[] { 3, 4, -1, -1, -1, -1, 1, 2, 1, 2, 1, 2 };
			MinRadarRange = 0.1;

			SetDefaultEquipment();
		}

		public F22_2016_Ext(int serial) : this()
		{
			HasData = false;
			Serial = serial;
		}
	}
}
