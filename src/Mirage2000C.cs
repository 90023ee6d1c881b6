/*
 * Fills an AircraftSpec with fixed values for the Mirage 2000C. Scalar fields come first, then
 * local factor arrays, stores, gun mounts and the radar. The arrays reach the spec only in the
 * closing block: CreateTables runs, SetMachFactors and the Set calls load the arrays, the two
 * thrust tables are scaled from relative factors to absolute thrust, and FinishConstruction is
 * called last. The int constructor runs all of this before storing its argument.
 */
using ValleRa;
using ValleRa.Math;

public class Mirage2000C:AircraftSpec
{
	public Mirage2000C()
	{
		w9o5ef07=false;
		dbName="Mirage2000C";
		fullName="Mirage 2000C";
		nation=Nations.NationEnum.FRANCE;
		dbEntryYear=1984;
		exitYear=1990;
		b14l5e81=1;
		g605l1zr=12.0;
		he5pui85=0.90;
		z30qcb1s=1.50;
		vcechw35=true;		
		dlv52w2o=0.50;
		sy6vzg0w=10.0;
		l5oxt2u5=10.0;
		u08123kp=270.0;
		cewt4ou1=3003;
		d20sgjj3=1.01;
		iy42w682=21.00;
		kz1s43f5=4.0;
		loadingImage="loading80";
		c54v95fv=8.487;
		description="The Mirage 2000C is the interceptor version of the delta-winged Mirage 2000.";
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
		x5rg5839=17060.0;
		uti9697r=15849.6;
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
		wetThrust=86295.5;
		dryThrust=54401.8;
		// Set below gives these a step of 609.6 from 0.0, so the 31 entries run from 0 to 18288
		// (30 × 609.6), where the factor reaches 0.000; at 6096, the tenth step, the factor is
		// 0.515.
		double[] altitudeFactors=new double[]
			{
				1.000,0.940,0.883,0.829,0.777,
				0.727,0.680,0.636,0.593,0.553,
				0.515,0.479,0.444,0.412,0.382,
				0.353,0.326,0.300,0.277,0.250,
				0.227,0.206,0.187,0.170,0.155,
				0.140,0.128,0.116,0.105,0.096,
				0.000
			};
		double[] wetThrustFactors=new double[]
			{
				1.000,0.980,0.980,0.990,1.020,
				1.071,1.131,1.212,1.323,1.444,
				1.596,1.768,1.970,2.192,2.424,
				2.505,2.616,2.727,2.848,2.990,
				3.131,3.293,3.404,3.475,3.545,
				0.000
			};
		// At step 0.1 from 0.0, the largest factor 2.765 sits at 2.1 and scales to about 150421
		// after MultiplyValues(dryThrust); the closing 0.000 sits at 2.5, as in wetThrustFactors.
		double[] dryThrustFactors=new double[]
			{
				1.000,0.974,0.957,0.965,0.983,
				1.017,1.070,1.139,1.226,1.357,
				1.496,1.678,1.896,2.148,2.400,
				2.443,2.487,2.530,2.583,2.643,
				2.704,2.765,2.696,2.557,2.391,
				0.000
			};
		double secondTableStart=0.0;
		double secondTableStep=0.1;
		// Passed to bl7i5f38.Set with secondTableStep 0.1 and secondTableStart 0.0, so the 25
		// values sit at 0.0 to 2.4; the fifth value, 1.000, is at 0.4.
		double[] secondTableValues=new double[]
			{
				1.276,1.259,1.207,1.121,1.000,
				0.985,0.978,0.963,0.963,0.978,
				0.970,0.844,0.733,0.637,0.556,
				0.496,0.444,0.400,0.378,0.341,
				0.326,0.312,0.298,0.285,0.285
			};
		loadoutWeapons=new string[] {"R550","S530F"};
		// Per-type counts follow loadoutWeapons name by name, and their sum of 4 must equal the number
		// of stationPositions positions.
		loadoutCounts=new int[] {2,2};                                    
		stationPositions=new Vector3D[]
			{
				new Vector3D(-3.356,-1.420,-1.058),
				new Vector3D( 3.356,-1.420,-1.058),
				new Vector3D(-2.356, 0.000,-1.080),
				new Vector3D( 2.356, 0.000,-1.080)
			};
		gunNames=new string[] {"30MM_DEFA554"};
		// Two rounds per type for the single gun name; gunPositions holds two positions.
		gunCounts=new int[] {2};
		gunPositions=new Vector3D[]
			{
				new Vector3D(-0.345,2.740,-0.729),
				new Vector3D( 0.345,2.740,-0.729)
			};
		gunRounds=250;		
		radarName="RDM";
		radarRange=47700.0;
		qn916v55=1;
		yu79l45l=2;
		q02p6x0n=40.0;
		qc22upk8=6;
		qf3b757h=new Vector3D(0.92,-3.91,-0.16);
		dc1rb396=new Vector3D(2.59,0.0,-9.66);
		w60y2h0w=true;
		// With cl3v62d3 at 30.42 the second row is {28.42, 1.0}; because the field is read here,
		// cl3v62d3 must already be assigned above this line.
		double[,] table=new double[,]{
		{10.0,0.0},
		{cl3v62d3-2.0,1.0}};
		sj6829k7=new TablePair(table,false);
		// 0.017453292519943295 is π/180, the degrees-to-radians factor.
		sj6829k7.MultiplyScale(0.017453292519943295);
		cez2326i=2.00;
		wingtipPosition=new Vector3D(4.592,-3.746,-0.740);
		exhaustPositions=new Vector3D[] {new Vector3D(0.000,-5.649,-0.001)};
		// CreateTables runs before SetMachFactors and before every table Set call below.
		CreateTables();
		// machFactors must already be filled when it is passed here.
		SetMachFactors(machFactors);
		bl7i5f38.Set(secondTableStep,secondTableStart,secondTableValues,false);
		thrustAltitudeTable.Set(609.6,0.0,altitudeFactors,false);
		wetThrustMachTable.Set(0.1,0.0,wetThrustFactors,false);
		// wetThrustFactors holds relative factors. This must run after Set, so that 1.000 becomes
		// 86295.5 and the peak 3.545 becomes about 305917.
		wetThrustMachTable.MultiplyValues(wetThrust);
		dryThrustMachTable.Set(0.1,0.0,dryThrustFactors,false);
		dryThrustMachTable.MultiplyValues(dryThrust);
		FinishConstruction();
	}

	/// <summary>
	/// Runs the whole parameterless constructor, tables and FinishConstruction included, before
	/// storing p_reg in c29za9hj; w9o5ef07 is already false from that call.
	/// </summary>
	public Mirage2000C(int p_reg):this()
	{
		w9o5ef07=false;
		c29za9hj=p_reg;
	}
}
