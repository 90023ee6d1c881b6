using ValleRa;
using ValleRa.Math;

public class mq84tpmu:gpk7244d
{
	/// <summary>
	/// The base constructor has already run and built its tables from gpk7244d values; this only
	/// overrides fields afterwards.
	/// </summary>
	public mq84tpmu()
	{
		w9o5ef07=false;
		w644g5m0="Mirage2000_5F";
		wnm1rm5c="Mirage 2000-5F";
		pec09tgt=2000;
		uw0oe8z6=2020;
		b14l5e81=1;
		q41brd93=false;
		yl51ks39=false;
		zata875b="The Mirage 2000-5F is a multi-role version of the Mirage 2000 with upgraded avionics.";
		// This writes into the two-element array the base created; index 1 must stay within it.
		nca458y5[0]="MICA-IR";
		nca458y5[1]="MICA-EM";
		// 2 + 4 = 6, which must equal the i2trl4yd entries and the g5yjt8xa angles, paired by
		// index.
		o420678x=new int[] {2,4};
		i2trl4yd=new Vector3D[]
			{
				new Vector3D(-3.356,-1.420,-1.060),
				new Vector3D( 3.356,-1.420,-1.060),
				new Vector3D(-0.720,-1.993,-0.977),
				new Vector3D( 0.720,-1.993,-0.977),
				new Vector3D(-0.740, 2.138,-1.027),
				new Vector3D( 0.740, 2.138,-1.027),
			};
		g5yjt8xa=new Angles3D[]
			{
				new Angles3D(0.00,0.00,0.00),
				new Angles3D(0.00,0.00,0.00),
				new Angles3D(0.00,-2.00,15.00),
				new Angles3D(0.00,-2.00,-15.00),
				new Angles3D(0.00, 1.00,15.00),
				new Angles3D(0.00, 1.00,-15.00)
			};
		j852qetk="RDY";
		oub5v74f=70000.0;
		qn916v55=2;
		yu79l45l=2;
		q02p6x0n=60.0;
		// Called after all overrides so that it sees the new values.
		l48z7j1a();
	}
	
	public mq84tpmu(int p_reg):this()
	{
		w9o5ef07=false;
		c29za9hj=p_reg;
	}
}
