/*
 * Fills an AircraftSpec with values for the Mirage IIICJ, whose nation is set to Israel, following
 * Mirage3C's layout and call order. Scalar fields and local factor arrays come first, then stores,
 * guns and radar range. CreateTables, the table Set calls, thrust scaling and FinishConstruction
 * close the constructor. Most values match Mirage3C; empty mass and the three inertia values are
 * lower, and the Mach factors are higher after the jump.
 */
using ValleRa;
using ValleRa.Math;

public class Mirage3CJ:AircraftSpec
{
	public Mirage3CJ()
	{
		w9o5ef07=true;
		dbName="Mirage3CJ";
		fullName="Mirage IIICJ Shahak";
		nation=Nations.NationEnum.ISRAEL;
		dbEntryYear=1962;
		exitYear=1979;
		b14l5e81=3;
		u08123kp=120;
		cewt4ou1=2002;
		d20sgjj3=1.01;
		vcechw35=true;
		iy42w682=21.00;
		kz1s43f5=4.0;
		loadingImage="loading_mirage3c";
		c54v95fv=8.06;
		description="The Mirage IIICJ Shahak (Skyblazer) is the first Mach 2 fighter exported to Israel.";
		emptyMass=5915.0;
		fuelMass=2095.2;
		inertiaPitch=42517.0;
		inertiaRoll=5518.1;
		inertiaYaw=49424.6;
		wingArea=34.84;
		wingSpan=8.22;
		meanChord=5.46;
		maxG=6.70;
		vib415n6=386.06;
		maxMach=2.161;
		bz3hv6ow=0.98;
		x5rg5839=17700.0;
		ec747z2c=0.0;
		q79928iu=2.4820;
		r0woeqkg=0.0134;
		o6zflzr3=-6.8527;
		xw1dte8r=-0.2467;
		b23w402q=-0.4209;
		p8219wey=-0.0714;
		n23cp5l8=-0.1694;
		qq373n7n=0.0263;
		pnh5m62g=0.0719;
		u6414h5l=-0.0008;
		mw08l9bb=-1.0008;
		f14vv8c9=0.585;
		w18mf0k5=0.15;
		cl3v62d3=27.58;
		r4im22i9=216.75;
		lk2762l7=177.12;
		// The first ten entries are identical to Mirage3C's, and from index 10 on each one runs
		// higher, for example 1.904 against 1.799.
		double[] machFactors=new double[]
			{
				1.000,1.000,1.000,1.000,1.000,
				1.000,1.005,1.018,1.030,1.030,
				1.904,1.931,1.950,1.975,1.945,
				1.919,1.897,1.865,1.836,1.810,
				1.785,1.736,1.690
			};
		j9164xrl=true;
		// wetThrust is 124.6 below Mirage3C's 58841.1, so the peak wet factor 4.335 scales to
		// about 254536 instead of 255076.
		wetThrust=58716.5;
		dryThrust=41635.4;
		// The altitudeFactors table ends one step earlier than the IIIC's, at 0.105 before the
		// closing 0.000.
		double[] altitudeFactors=new double[]
			{
				1.000,0.952,0.906,0.860,0.816,
				0.773,0.731,0.691,0.652,0.614,
				0.578,0.543,0.509,0.477,0.446,
				0.416,0.388,0.361,0.335,0.303,
				0.275,0.249,0.227,0.206,0.187,
				0.170,0.154,0.140,0.127,0.115,
				0.105,0.000
			};
		double[] wetThrustFactors=new double[]
			{
				1.000,0.979,0.972,0.979,1.000,
				1.035,1.084,1.149,1.230,1.329,
				1.448,1.581,1.734,1.908,2.105,
				2.328,2.579,2.859,3.170,3.480,
				3.782,4.069,4.335,0.000
			};
		double[] dryThrustFactors=new double[]
			{
				1.000,0.968,0.952,0.948,0.955,
				0.975,1.006,1.046,1.098,1.160,
				1.231,1.305,1.382,1.463,1.545,
				1.626,1.701,1.770,1.827,1.868,
				1.889,1.884,1.849,0.000
			};
		// Among the specs shown, these two fields are assigned only here; like the other scalars,
		// they are set before the table calls.
		fopq9a98=-0.1738;
		jh44dx59=0.0127;
		double secondTableStart=0.0;
		double secondTableStep=0.1;
		// Only the first four values differ from Mirage3C's, each slightly higher, for example
		// 1.283 against 1.281 at 0.0.
		double[] secondTableValues=new double[]
			{
				1.283,1.266,1.213,1.124,1.000,
				0.985,0.978,0.963,0.963,0.978,
				0.970,0.844,0.733,0.637,0.556,
				0.496,0.444,0.400,0.378,0.341,
				0.326,0.312,0.298
			};
		loadoutWeapons=new string[] {"AIM-9B","R530"};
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
		gunCounts=new int[] {2};
		gunPositions=new Vector3D[]
			{
				new Vector3D(-0.660,2.350,-0.510),
				new Vector3D( 0.660,2.350,-0.510)
			};
		gunRounds=250;		
		radarRange=22200.0;
		wingtipPosition=new Vector3D(4.035,-3.557,-0.484);
		exhaustPositions=new Vector3D[] {new Vector3D(0.000,-6.490,-0.000)};
		CreateTables();
		SetMachFactors(machFactors);
		bl7i5f38.Set(secondTableStep,secondTableStart,secondTableValues,false);
		// With 32 altitudeFactors entries, 0.105 is listed at 30 × 609.6 = 18288 and the closing
		// 0.000 at 18897.6, one step below Mirage3C's 19507.2.
		thrustAltitudeTable.Set(609.6,0.0,altitudeFactors,false);
		wetThrustMachTable.Set(0.1,0.0,wetThrustFactors,false);
		wetThrustMachTable.MultiplyValues(wetThrust);
		dryThrustMachTable.Set(0.1,0.0,dryThrustFactors,false);
		dryThrustMachTable.MultiplyValues(dryThrust);
		FinishConstruction();
	}
}
