/*
 * Fills an AircraftSpec with values for the Mirage IIIC, in the same order as the Mirage 2000
 * specs. Scalar fields and local factor arrays come first, then two store types on three stations,
 * two gun mounts and the radar. CreateTables, the table Set calls, thrust scaling and
 * FinishConstruction follow. Its factor arrays are shorter than the Mirage 2000 ones, so each
 * table ends at a lower key. No constructor taking an int is declared here.
 */
using ValleRa;
using ValleRa.Math;

public class Mirage3C:AircraftSpec
{
	public Mirage3C()
	{
		w9o5ef07=true;
		dbName="Mirage3C";
		fullName="Mirage IIIC";
		nation=Nations.NationEnum.FRANCE;
		dbEntryYear=1961;
		exitYear=1974;
		b14l5e81=1;
		vcechw35=true;
		dlv52w2o=0.3;
		sy6vzg0w=1.0;
		l5oxt2u5=2.0;
		u08123kp=120;
		cewt4ou1=990;
		d20sgjj3=1.01;
		iy42w682=21.00;
		kz1s43f5=4.0;
		loadingImage="loading_mirage3c";
		c54v95fv=8.06;
		description="The Mirage III is a French-built Mach 2 fighter. The Mirage IIIC is the interceptor version.";
		emptyMass=6141.7;
		fuelMass=2095.2;
		inertiaPitch=44146.5;
		inertiaRoll=5729.6;
		inertiaYaw=51318.8;
		wingArea=34.84;
		wingSpan=8.22;
		meanChord=5.46;
		maxG=6.70;
		vib415n6=386.06;
		maxMach=2.161;
		bz3hv6ow=0.98;
		x5rg5839=17700.0;
		uti9697r=15240.0;
		ec747z2c=0.0;
		q79928iu=2.4852;
		r0woeqkg=0.0134;
		o6zflzr3=-6.8525;
		xw1dte8r=-0.2473;
		b23w402q=-0.4209;
		p8219wey=-0.0714;
		n23cp5l8=-0.1692;
		qq373n7n=0.0263;
		pnh5m62g=0.0719;
		u6414h5l=-0.0008;
		mw08l9bb=-1.0008;
		f14vv8c9=0.585;
		w18mf0k5=0.15;
		cl3v62d3=27.58;
		r4im22i9=216.58;
		lk2762l7=177.61;
		// This machFactors has 23 entries rather than 25; the call below takes whatever length is
		// given.
		double[] machFactors=new double[]
			{
				1.000,1.000,1.000,1.000,1.000,
				1.000,1.005,1.018,1.030,1.030,
				1.799,1.825,1.844,1.869,1.839,
				1.814,1.791,1.759,1.730,1.704,
				1.679,1.636,1.596
			};
		j9164xrl=true;
		wetThrust=58841.1;
		dryThrust=41635.4;
		// The 33 entries at 609.6 from 0.0 end with 0.000 at 19507.2. From the sixteenth entry on
		// they fall faster than Mirage2000C1987's: 0.406 against 0.416 at 9144.
		double[] altitudeFactors=new double[]
			{
				1.000,0.952,0.906,0.860,0.816,
				0.773,0.731,0.691,0.652,0.614,
				0.578,0.543,0.509,0.477,0.445,
				0.406,0.372,0.339,0.309,0.281,
				0.256,0.233,0.212,0.193,0.176,
				0.161,0.147,0.135,0.123,0.115,
				0.105,0.096,0.000
			};
		// Twenty-four entries at step 0.1 put the closing 0.000 at 2.3 and the last nonzero
		// factor, 4.335, at 2.2; the first 23 match Mirage2000C1987's table.
		double[] wetThrustFactors=new double[]
			{
				1.000,0.979,0.972,0.979,1.000,
				1.035,1.084,1.149,1.230,1.329,
				1.448,1.581,1.734,1.908,2.105,
				2.328,2.579,2.859,3.170,3.480,
				3.782,4.069,4.335,0.000
			};
		// After MultiplyValues(dryThrust), the peak 1.889 at 2.0 becomes about 78649; the closing
		// 0.000 sits at 2.3.
		double[] dryThrustFactors=new double[]
			{
				1.000,0.968,0.952,0.948,0.955,
				0.975,1.006,1.046,1.098,1.160,
				1.231,1.305,1.382,1.463,1.545,
				1.626,1.701,1.770,1.827,1.868,
				1.889,1.884,1.849,0.000
			};
		double secondTableStart=0.0;
		double secondTableStep=0.1;
		// Twenty-three values from 0.0 at step 0.1 cover 0.0 to 2.2; only the first four differ
		// from the Mirage 2000 tables, for example 1.281 against 1.276 at 0.0.
		double[] secondTableValues=new double[]
			{
				1.281,1.264,1.212,1.123,1.000,
				0.985,0.978,0.963,0.963,0.978,
				0.970,0.844,0.733,0.637,0.556,
				0.496,0.444,0.400,0.378,0.341,
				0.326,0.312,0.298
			};
		loadoutWeapons=new string[] {"AIM-9B","R530"};
		// The counts 2 and 1 add up to the three stationPositions positions and the three stationAngles angles,
		// matched by index.
		loadoutCounts=new int[] {2,1};                                    
		stationPositions=new Vector3D[]
			{
				new Vector3D(-3.070,-2.280,-0.890),
				new Vector3D( 3.070,-2.280,-0.890),
 				new Vector3D( 0.000,-0.970,-1.100)
			};
		stationAngles=new Angles3D[]
			{
				new Angles3D(0.00,-3.00,0.00),
				new Angles3D(0.00,-3.00,0.00),
				new Angles3D(0.00,-3.00,0.00)
			};
		gunNames=new string[] {"30MM_DEFA552"};
		// Two rounds for the one gun type, matching the two gunPositions positions.
		gunCounts=new int[] {2};
		gunPositions=new Vector3D[]
			{
				new Vector3D(-0.660,2.350,-0.510),
				new Vector3D( 0.660,2.350,-0.510)
			};
		gunRounds=250;		

		radarName="Cyrano Ibis";
		radarRange=22200.0;
		wingtipPosition=new Vector3D(4.035,-3.557,-0.484);
		exhaustPositions=new Vector3D[] {new Vector3D(0.000,-6.490,-0.000)};
		CreateTables();
		SetMachFactors(machFactors);
		bl7i5f38.Set(secondTableStep,secondTableStart,secondTableValues,false);
		thrustAltitudeTable.Set(609.6,0.0,altitudeFactors,false);
		wetThrustMachTable.Set(0.1,0.0,wetThrustFactors,false);
		// The relative wetThrustFactors are scaled after Set; 1.000 becomes 58841.1, and 4.335
		// becomes about 255076.
		wetThrustMachTable.MultiplyValues(wetThrust);
		dryThrustMachTable.Set(0.1,0.0,dryThrustFactors,false);
		dryThrustMachTable.MultiplyValues(dryThrust);
		FinishConstruction();
	}
}
