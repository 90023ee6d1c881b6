/*
 * Derives a variant from F_16A_ADF by editing the inherited weapon arrays in place: it sets names
 * and counts, moves the two station pairs between indices 2–3 and 4–5 with slightly changed
 * coordinates, and adds per-station auto-combat flags. LoadWeapons runs last so it uses the edited
 * data. The int constructor runs the parameterless one first, then records displayedWeapon.
 */
using System;

public class F_16A_ADF_AMI : F_16A_ADF
{
	public F_16A_ADF_AMI()
	{
		this.uniqueType = false;
		this.aircraftName = "F-16A_ADF_AMI";
		this.manufacturer = ValleRa.versions.Operator.ITALY;
		this.craftBirth = 2003;
		this.craftFinish = 2010;
		this.aircraftType = 1;
		this.useFuelDropTanks = true;
		this.visualDetectionSpotable = true;
		this.optionSpotable = false;
		this.code_model_aircraft = "F-16A_ADF_AMI";
		this.selfDescription = "The F-16A ADF is the air defense version of the F-16A leased by the Italian Air Force.";
		// These in-place writes rely on the F_16A_ADF constructor having allocated two-element
		// weapons and weaponsNum arrays for this instance.
		this.weapons[0] = "AIM-9L";
		this.weapons[1] = "AIM-120C";
		this.weaponsNum[0] = 2;
		this.weaponsNum[1] = 4;
		this.weaponStations[2] = new ValleRa.Math.Vector3D(-3.03, -0.86, -0.568);
		this.weaponStations[3] = new ValleRa.Math.Vector3D(3.03, -0.86, -0.568);
		this.weaponStations[4] = new ValleRa.Math.Vector3D(-4.854, -1.31, -0.08);
		this.weaponStations[5] = new ValleRa.Math.Vector3D(4.854, -1.31, -0.08);
		this.weaponStationYawRange[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[4] = new ValleRa.Math.Angles3D(0.0, -2.5, 90.0);
		this.weaponStationYawRange[5] = new ValleRa.Math.Angles3D(0.0, -2.5, -90.0);
		// One flag per station index; only stations 2 and 3 are false.
		this.forbiddenAutoCombat = new bool[]
		{
			true,
			true,
			false,
			false,
			true,
			true
		};
		this.LoadWeapons();
	}

	public F_16A_ADF_AMI(int displayedWeapon) : this()
	{
		this.uniqueType = false;
		this.displayedWeapon = displayedWeapon;
	}
}
