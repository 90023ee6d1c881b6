/*
 * A 2016 variant of F18e_2007 flagged without data. It swaps the second weapon type in place and
 * keeps the 4 and 10 counts.
 */
namespace ValleRa.Planes
{
	public class F18e_2016 : F18e_2007
	{
		public F18e_2016() : base()
		{
			HasData = false;
			ShortName = "F-18E_16";
			StartYear = 2016;
			EndYear = 2050;
			HasIrst = true;
			SharedTextureName = "F-18E_05";
			Description = "The F/A-18E upgraded with the latest weapons and avionics.";
			WeaponTypes[1] = "AIM-120D";

			SetDefaultEquipment();
		}

		public F18e_2016(int serial) : this()
		{
			HasData = false;
			Serial = serial;
		}
	}
}
