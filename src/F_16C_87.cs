/*
 * Builds on F_16C_87_Base by replacing its single-type weapon setup with two types (counts 4 and
 * 2, still six in total), new station positions and new angle sets. It calls LoadWeapons once all
 * of these are in place. The int constructor runs this first and then records displayedWeapon.
 */
using System;

public class F_16C_87 : F_16C_87_Base
{
	public F_16C_87()
	{
		this.uniqueType = false;
		this.aircraftName = "F-16C_87";
		this.visualDetectionSpotable = true;
		this.optionSpotable = true;
		this.selfDescription = "F-16C in 1987 is equipped with an alternate engine as part of MSIP stage III (Block 30).";
		this.code_model_aircraft = "F-16C_87_S";
		this.weapons = new string[]
		{
			"AIM-9M",
			"AIM-7M"
		};
		this.weaponsNum = new int[]
		{
			4,
			2
		};
		// In the base, the 3.03 pair sits at 2–3 and the 4.83 pair at 4–5. Here the two pairs
		// trade places, and the ±90 angle sets move with the 4.83 pair.
		this.weaponStations = new ValleRa.Math.Vector3D[6];
		this.weaponStations[0] = new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49);
		this.weaponStations[1] = new ValleRa.Math.Vector3D(3.9, -1.1, -0.49);
		this.weaponStations[2] = new ValleRa.Math.Vector3D(-4.83, -1.31, -0.08);
		this.weaponStations[3] = new ValleRa.Math.Vector3D(4.83, -1.31, -0.08);
		this.weaponStations[4] = new ValleRa.Math.Vector3D(-3.03, -0.86, -0.58);
		this.weaponStations[5] = new ValleRa.Math.Vector3D(3.03, -0.86, -0.58);
		this.weaponStationYawRange = new ValleRa.Math.Angles3D[6];
		this.weaponStationYawRange[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[2] = new ValleRa.Math.Angles3D(0.0, -2.5, 90.0);
		this.weaponStationYawRange[3] = new ValleRa.Math.Angles3D(0.0, -2.5, -90.0);
		this.weaponStationYawRange[4] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[5] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.LoadWeapons();
	}

	public F_16C_87(int displayedWeapon) : this()
	{
		this.uniqueType = false;
		this.displayedWeapon = displayedWeapon;
	}
}
