/*
 * Built on plain F18e rather than F18e_2005, so it keeps the 10-hardpoint loadout and the 2006
 * EndYear. It changes the start year, crash category, lighting, textures and centre tank count.
 */
namespace ValleRa.Planes
{
	public class F18f_2001 : F18e
	{
		public F18f_2001() : base()
		{
			HasData = false;
			ShortName = "F-18F";
			TriggerPrettyName = "F/A-18F Super Hornet";
			StartYear = 2001;
			CrashCategory = 1;
			HasNvd = false;
			NightLight = 2;
			SharedTextureName = "F-18F";
			Description = "The F/A-18F is an all-weather attack version of the F/A-18E replacing the A-6.";
			CenterTankCount = 9;

			SetDefaultEquipment();
		}

		public F18f_2001(int serial) : this()
		{
			HasData = false;
			Serial = serial;
		}
	}
}
