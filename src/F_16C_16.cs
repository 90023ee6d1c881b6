/// <summary>
/// Edits the first two weapon names inherited from F_16C_03 in place, so those arrays need at least
/// two entries. It sets uniqueType to false and optionSpotable to true, then calls LoadWeapons.
/// </summary>
public class F_16C_16 : F_16C_03
{
	public F_16C_16()
	{
		this.uniqueType = false;
		this.aircraftName = "F-16C_16";
		this.craftBirth = 2016;
		this.craftFinish = 2020;
		this.optionSpotable = true;
		this.code_model_aircraft = "F-16C_03";
		this.selfDescription = "The F-16C upgraded with the latest weapons and avionics.";
		this.weapons[0] = "AIM-9X";
		this.weapons[1] = "AIM-120D";
		this.LoadWeapons();
	}

	public F_16C_16(int displayedWeapon) : this()
	{
		this.uniqueType = false;
		this.displayedWeapon = displayedWeapon;
	}
}
