using ValleRa;
using ValleRa.Math;

public class Mirage2000_5F:Mirage2000C1987
{
	/// <summary>
	/// The base constructor has already run and built its tables from Mirage2000C1987 values; this only
	/// overrides fields afterwards.
	/// </summary>
	public Mirage2000_5F()
	{
		w9o5ef07=false;
		dbName="Mirage2000_5F";
		fullName="Mirage 2000-5F";
		dbEntryYear=2000;
		exitYear=2020;
		b14l5e81=1;
		q41brd93=false;
		yl51ks39=false;
		description="The Mirage 2000-5F is a multi-role version of the Mirage 2000 with upgraded avionics.";
		// This writes into the two-element array the base created; index 1 must stay within it.
		loadoutWeapons[0]="MICA-IR";
		loadoutWeapons[1]="MICA-EM";
		// 2 + 4 = 6, which must equal the stationPositions entries and the stationAngles angles, paired by
		// index.
		loadoutCounts=new int[] {2,4};
		stationPositions=new Vector3D[]
			{
				new Vector3D(-3.356,-1.420,-1.060),
				new Vector3D( 3.356,-1.420,-1.060),
				new Vector3D(-0.720,-1.993,-0.977),
				new Vector3D( 0.720,-1.993,-0.977),
				new Vector3D(-0.740, 2.138,-1.027),
				new Vector3D( 0.740, 2.138,-1.027),
			};
		stationAngles=new Angles3D[]
			{
				new Angles3D(0.00,0.00,0.00),
				new Angles3D(0.00,0.00,0.00),
				new Angles3D(0.00,-2.00,15.00),
				new Angles3D(0.00,-2.00,-15.00),
				new Angles3D(0.00, 1.00,15.00),
				new Angles3D(0.00, 1.00,-15.00)
			};
		radarName="RDY";
		radarRange=70000.0;
		qn916v55=2;
		yu79l45l=2;
		q02p6x0n=60.0;
		// Called after all overrides so that it sees the new values.
		BuildDefaultLoadout();
	}
	
	public Mirage2000_5F(int p_reg):this()
	{
		w9o5ef07=false;
		c29za9hj=p_reg;
	}
}
