namespace ValleRa.Planes
{
	/// <summary>
	/// Builds on F18e_2016, so it inherits the AIM-120D swap and HasData false. It applies the same
	/// name, lighting, texture and tank-count changes as F18f_2005.
	/// </summary>
	public class F18f_2016 : F18e_2016
	{
		public F18f_2016() : base()
		{
			HasData = false;
			ShortName = "F-18F_16";
			TriggerPrettyName = "F/A-18F Super Hornet";
			HasNvd = false;
			NightLight = 2;
			SharedTextureName = "F-18F_05";
			Description = "The F/A-18F upgraded with the latest weapons and avionics.";
			CenterTankCount = 9;

			SetDefaultEquipment();
		}

		public F18f_2016(int serial) : this()
		{
			HasData = false;
			Serial = serial;
		}
	}
}
