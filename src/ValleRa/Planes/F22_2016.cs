/*
 * A 2016 F-22A flagged without data. It raises ThrustFactor from 0.9 to 1 and swaps in a new
 * weapon-type array while keeping the 2 and 6 counts.
 */
namespace ValleRa.Planes
{
	public class F22_2016 : F22_2006
	{
		public F22_2016() : base()
		{
			HasData = false;
			ShortName = "F-22A_16";
			StartYear = 2016;
			HasNvg = true;
			HasIrst = true;
			ThrustFactor = 1d;
			SharedTextureName = "F-22A";
			Description = "The F-22A upgraded with the latest weapons and avionics.";
			WeaponTypes = new string[] { "AIM-9X", "AIM-120D" };
			RadarType = "APG-77(V)1";
			RadarRange = 333360d;
			MaximumAlpha = 90d;

			SetDefaultEquipment();
		}

		public F22_2016(int serial) : this()
		{
			HasData = false;
			Serial = serial;
		}
	}
}
