/*
 * Builds on F18e_2005 and keeps its years and 14 hardpoints. It changes the names, lighting and
 * textures, and sets the centre tank count to 9.
 */
namespace ValleRa.Planes
{
	public class F18f_2005 : F18e_2005
	{
		public F18f_2005() : base()
		{
			HasData = false;
			ShortName = "F-18F_05";
			TriggerPrettyName = "F/A-18F Super Hornet";
			HasNvd = false;
			NightLight = 2;
			SharedTextureName = "F-18F_05";
			Description = "The F/A-18F in 2005 is upgraded to Block II with more advanced avionics.";
			CenterTankCount = 9;

			SetDefaultEquipment();
		}

		public F18f_2005(int serial) : this()
		{
			HasData = false;
			Serial = serial;
		}
	}
}
