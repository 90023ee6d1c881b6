/*
 * Derives another variant from F_16A_ADF. Unlike F_16A_ADF_AMI, it replaces the weapon, count,
 * station and angle arrays with new ones instead of editing them, so their lengths could change
 * here without touching the base. It also overrides the radar name and range and sariScale.
 * LoadWeapons runs last, after all weapon data is in place.
 */
using System;

public class F_16A_MLU : F_16A_ADF
{
	public F_16A_MLU()
	{
		this.aircraftName = "F-16A_MLU";
		this.generalNameInfo = "F-16AM Fighting Falcon";
		this.craftBirth = 1998;
		this.craftFinish = 2030;
		this.aircraftType = 1;
		this.visualDetectionSpotable = true;
		this.useFuelDropTanks = true;
		this.sariScale = 1.1;
		this.weapons = new string[]
		{
			"AIM-9M",
			"AIM-120B"
		};
		this.weaponsNum = new int[]
		{
			2,
			4
		};
		this.weaponStations = new ValleRa.Math.Vector3D[6];
		this.weaponStations[0] = new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49);
		this.weaponStations[1] = new ValleRa.Math.Vector3D(3.9, -1.1, -0.49);
		this.weaponStations[2] = new ValleRa.Math.Vector3D(-3.03, -0.86, -0.568);
		this.weaponStations[3] = new ValleRa.Math.Vector3D(3.03, -0.86, -0.568);
		this.weaponStations[4] = new ValleRa.Math.Vector3D(-4.854, -1.31, -0.08);
		this.weaponStations[5] = new ValleRa.Math.Vector3D(4.854, -1.31, -0.08);
		this.weaponStationYawRange = new ValleRa.Math.Angles3D[6];
		this.weaponStationYawRange[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		this.weaponStationYawRange[4] = new ValleRa.Math.Angles3D(0.0, -2.5, 90.0);
		this.weaponStationYawRange[5] = new ValleRa.Math.Angles3D(0.0, -2.5, -90.0);
		// Indexed like weaponStations: stations 2 and 3 are false, and the rest are true.
		this.forbiddenAutoCombat = new bool[]
		{
			true,
			true,
			false,
			false,
			true,
			true
		};
		this.radarTargetClassify = "APG-66(V)2";
		this.radarMaxRangeETC = 59_338.08;
		this.LoadWeapons();
	}
}
