/*
 * Fills an AircraftSpec with the values of a Mirage 2000C from 1987 on, in the same order as
 * Mirage2000C: scalar fields, local factor arrays, stores, guns and radar, then CreateTables, the
 * table Set calls, scaling of the thrust tables by wetThrust and dryThrust, and FinishConstruction
 * last. Mirage2000_5F derives from this class. Its constructor therefore runs all of this first,
 * then replaces names, stores and radar fields without rebuilding the tables.
 */
using ValleRa;
using ValleRa.Math;

public class Mirage2000C1987:AircraftSpec
{
	public Mirage2000C1987()
	{
		w9o5ef07=false;
		dbName="Mirage2000C_87";
		fullName="Mirage 2000C";
		nation=Nations.NationEnum.FRANCE;
		dbEntryYear=1987;
		exitYear=2000;
		b14l5e81=1;
		q41brd93=true;
		yl51ks39=true;
		g605l1zr=12.0;
		he5pui85=1.00;
		z30qcb1s=1.50;
		vcechw35=true;		
		dlv52w2o=0.50;
		sy6vzg0w=10.0;
		l5oxt2u5=10.0;
		u08123kp=240;
		cewt4ou1=3003;
		d20sgjj3=1.01;
		iy42w682=21.00;
		kz1s43f5=4.0;
		c54v95fv=8.487;
		description="The Mirage 2000C in 1987 is upgraded with better engine, avionics and weapons.";
		emptyMass=7500.0;
		fuelMass=3160.0;
		inertiaPitch=55245.0;
		inertiaRoll=7567.5;
		inertiaYaw=65437.5;
		wingArea=41.00;
		wingSpan=9.13;
		meanChord=5.47;
		maxG=9.00;
		vib415n6=408.33;
		maxMach=2.35;
		bz3hv6ow=0.98;
		x5rg5839=18000.0;
		uti9697r=16459.2;
		ec747z2c=0.0;
		q79928iu=2.5763;
		r0woeqkg=0.0128;
		o6zflzr3=-3.2633;
		xw1dte8r=-0.1303;
		b23w402q=-0.5087;
		p8219wey=-0.0658;
		n23cp5l8=-0.1786;
		qq373n7n=0.0256;
		pnh5m62g=0.0587;
		u6414h5l=0.0048;
		mw08l9bb=-0.8271;
		f14vv8c9=0.618;
		w18mf0k5=0.1;
		cl3v62d3=30.42;
		r4im22i9=270.0;
		lk2762l7=216.9;
		sod85zl8=3.0;
		double[] machFactors=new double[]
			{
				1.000,1.000,1.000,1.000,1.000,
				1.000,1.001,1.012,1.023,1.023,
				1.950,2.035,2.072,2.100,2.088,
				2.065,2.044,2.021,1.991,1.946,
				1.888,1.832,1.780,1.732,1.686
			};
		j9164xrl=true;
		wetThrust=95126.8;
		dryThrust=64331.3;
		// With the 609.6 step given to thrustAltitudeTable below, the 33 entries end with 0.000 at
		// 32 × 609.6 = 19507.2, two steps beyond Mirage2000C's table; at 6096 the factor is 0.578.
		double[] altitudeFactors=new double[]
			{
				1.000,0.952,0.906,0.860,0.816,
				0.773,0.731,0.691,0.652,0.614,
				0.578,0.543,0.509,0.477,0.446,
				0.416,0.388,0.361,0.335,0.303,
				0.275,0.249,0.227,0.206,0.187,
				0.170,0.154,0.140,0.127,0.115,
				0.105,0.096,0.000
			};
		double[] wetThrustFactors=new double[]
			{
				1.000,0.979,0.972,0.979,1.000,
				1.035,1.084,1.149,1.230,1.329,
				1.448,1.581,1.734,1.908,2.105,
				2.328,2.579,2.859,3.170,3.480,
				3.782,4.069,4.335,4.571,4.772,
				0.000
			};
		// Scaled by dryThrust after Set, the peak 1.889 at 2.0 (index 20 × 0.1) becomes about
		// 121522, and the closing 0.000 sits at 2.5.
		double[] dryThrustFactors=new double[]
			{
				1.000,0.968,0.952,0.948,0.955,
				0.975,1.006,1.046,1.098,1.160,
				1.231,1.305,1.382,1.463,1.545,
				1.626,1.701,1.770,1.827,1.868,
				1.889,1.884,1.849,1.814,1.781,
				0.000
			};
		double secondTableStart=0.0;
		double secondTableStep=0.1;
		double[] secondTableValues=new double[]
			{
				1.276,1.259,1.207,1.121,1.000,
				0.985,0.978,0.963,0.963,0.978,
				0.970,0.844,0.733,0.637,0.556,
				0.496,0.444,0.400,0.378,0.341,
				0.326,0.312,0.298,0.285,0.285
			};
		// Mirage2000_5F overwrites both entries of this array in place after this constructor
		// returns, so the array keeps its length of two there.
		loadoutWeapons=new string[] {"R550-2","S530D"};
		// The counts 2 and 2 must add up to the four stationPositions positions below.
		loadoutCounts=new int[] {2,2};                                    
		stationPositions=new Vector3D[]
			{
				new Vector3D(-3.356,-1.420,-1.058),
				new Vector3D( 3.356,-1.420,-1.058),
				new Vector3D(-2.356, 0.000,-1.080),
				new Vector3D( 2.356, 0.000,-1.080)
			};
		gunNames=new string[] {"30MM_DEFA554"};
		gunCounts=new int[] {2};
		gunPositions=new Vector3D[]
			{
				new Vector3D(-0.345,2.740,-0.729),
				new Vector3D( 0.345,2.740,-0.729)
			};
		gunRounds=250;		
		radarName="RDI";
		radarRange=55600.0;
		qn916v55=2;
		yu79l45l=2;
		q02p6x0n=50.0;
		qc22upk8=6;
		qf3b757h=new Vector3D(0.92,-3.91,-0.16);
		dc1rb396=new Vector3D(2.59,0.0,-9.66);
		w60y2h0w=true;
		double[,] table=new double[,]{
		{10.0,0.0},
		{cl3v62d3-2.0,1.0}};
		// cl3v62d3 is 30.42 here, so the second table row is {28.42, 1.0}; the MultiplyScale
		// factor below is π/180, degrees to radians.
		sj6829k7=new TablePair(table,false);
		sj6829k7.MultiplyScale(0.017453292519943295);
		cez2326i=2.00;
		wingtipPosition=new Vector3D(4.592,-3.746,-0.740);
		exhaustPositions=new Vector3D[] {new Vector3D(0.000,-5.649,-0.001)};
		// From here to FinishConstruction the order matches Mirage2000C; the derived Mirage2000_5F
		// makes no table calls of its own and relies on these.
		CreateTables();
		SetMachFactors(machFactors);
		bl7i5f38.Set(secondTableStep,secondTableStart,secondTableValues,false);
		thrustAltitudeTable.Set(609.6,0.0,altitudeFactors,false);
		wetThrustMachTable.Set(0.1,0.0,wetThrustFactors,false);
		// Scaling after Set turns the relative wetThrustFactors into absolute values: 1.000 becomes
		// 95126.8, and 4.772 becomes about 453945.
		wetThrustMachTable.MultiplyValues(wetThrust);
		dryThrustMachTable.Set(0.1,0.0,dryThrustFactors,false);
		dryThrustMachTable.MultiplyValues(dryThrust);
		FinishConstruction();
	}

	/// <summary>
	/// Runs the parameterless constructor in full, then stores p_reg in c29za9hj.
	/// Mirage2000_5F(int) does not reach this constructor: it chains to its own parameterless
	/// constructor, which runs this class's parameterless one first.
	/// </summary>
	public Mirage2000C1987(int p_reg):this()
	{
		w9o5ef07=false;
		c29za9hj=p_reg;
	}
}
