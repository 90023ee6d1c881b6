/*
 * Defines the F-4D_75 aircraft record. Its constructor assigns fixed literals to fields inherited
 * from ValleRa.AircraftData: identity, nation, dates, weights, sizes, reflectance values,
 * coefficients, weapons, mount points, thrust and passenger stations. After those assignments it
 * calls createDefaulfFMData(). It then hands six local double arrays to Set on aero_lfa,
 * aero_lfde, aero_ldp, aero_dfj, aero_dfw and aero_dfe, and passes wingPlaneArea and
 * wingFoldPlaneArea to MultiplyValues on the last two.
 */
using ValleRa.Math;
using ValleRa.Weapons;
using ValleRa.Aerodynamics;

public class AircraftData_F_4D_75 : ValleRa.AircraftData
{
    /// <summary>
    /// This constructor runs after the base AircraftData constructor. Each field assigned here
    /// replaces the base value, and each field left out keeps it.
    /// </summary>
    public AircraftData_F_4D_75()
    {
        this.sCallname = "F-4D_75";
        this.sName = "F-4D Phantom II";

        this.nationID = ValleRa.Nations.NationEnum.USAF;

        this.iDateIn = 1975;
        this.iDateOut = 1979;
        this.numCrew = 3;
        this.baseUnitPrice = 240.0;
        this.numEngines = 2;
        this.fuselages = 4;
        this.bHasWings = true;
        this.bHasDrag = true;
        this.bHasGear = true;
        this.extFuelMax = 3953.6000000000004;
        this.refuelTypesSupported = 0.86;
        this.bHasFlaps = true;
        this.flapRange = 22.5;
        this.flapTrim = 4.5;
        this.flapStrength = -9.37;

        /* Aircraft Description */
        this.description = "The F-4D in 1975 is upgraded with improved avionics and decoy dispensers.";

        /* Weights and Dimensions */
        this.weightEmpty = 13435.2;
        this.weightFuelMax = 5568.3;
        this.weightMax = 126059.8;
        this.weightWingFuel = 25794.2;
        this.weightTotal = 144087.1;
        this.internalFuelCapacity = 49.24;
        this.wingspan = 11.79;
        this.span = 4.89;
        this.length = 8.5;
        
        this.wingarea = 404.79;
        this.sweepangle = 2.095; //NEW
        this.mac = 0.98; //NEW
        
        
        this.ceiling = 16764;

        /* Recognition Data */
        this.radarReflectance = 3.2982;
        this.visualReflectance = 0.0168;
        this.IRReflectance = 0.0099;

        /* Aerodynamics */
        this._xlfa = -13.0333;
        this._xlfaflaps = -1.2631;
        this._xldfa = -0.7199;
        this._xldfaflaps = -0.0473;
        this._xmfadfa = -0.1809;
        this._xmfae = 0.5;
        this._xmfaee = 0.1329;
        this._xmfaofa = -0.012;
        this._xnfaae = -0.6629;
        this._xnfar = -1.0351;
        this._xypb = 0.5;
        this._xnpb = 2.0;
        this._xnpr = 4.0;
        this._xnpg = 24.69;
        this._rdamp = 180.0;
        this._epsilon = 236.15;
        // xyfa is a local array, like clfdf, cldr, totalArea, area1 and area2. Only the Set calls
        // at the end of the constructor read these arrays. Its 22 entries are what aero_lfa
        // receives.
        double[] xyfa = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.948, 0.941, 1.12, 2.248, 2.529, 2.55, 2.431, 2.355, 2.355, 2.358, 2.343, 2.314, 2.244, 2.181, 2.123 };
        this._xypf = true;

        this.wingPlaneArea = 151239.6;
        this.wingFoldPlaneArea = 91633.4;

        double[] totalArea = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.0 };
        double[] area1 = { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0 };
        double[] area2 = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0 };

        this._clfadfdr = -0.2108;
        double[] clfdf = { 1.0, 1.0, 1.0, 1.0, 1.0, 1, 1.0, 1.0, 0.977, 0.804, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };

        this._cldb = 0.0092;
        double[] cldr = { 1.267, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312 };

        /* Weapons */
        this.aWeaponsID = new string[] { "AIM-9J", "AIM-7E-2" };
        // Both weapon arrays have two entries, so each ID has its count at the same index.
        this.aWeaponsIDCount = new int[] { 4, 4 };

        /* Mountpoints */
        this.aMountpointCoords = new Vector3D[8] { //left to right
			new Vector3D( -2.39, 0.93, -1.12 ),
			new Vector3D( 2.39, 0.93, -1.12 ),
			new Vector3D( -1.71, 0.93, -1.12 ),
			new Vector3D( 1.71, 0.93, -1.12 ),
			new Vector3D( -0.5, 3.37, -0.94 ),
			new Vector3D( 0.5, 3.37, -0.94 ),
			new Vector3D( -1.08, -2.35, -0.97 ),
			new Vector3D( 1.08, -2.35, -0.97 ) };
        this.aMountpointOrient = new Angles3D[8] {
			new Angles3D(0, -1, 90),
			new Angles3D(0, -1, -90),
			new Angles3D(0, -1, -90),
			new Angles3D(0, -1, 90),
			new Angles3D(2, 0, 47),
			new Angles3D(-2, 0, 43),
			new Angles3D(0, 2, 50),
			new Angles3D(0, 2, 40),
		};

        /* Gunpods */
        this.aGunpodWeaponsID = new string[] { "GP_SUU23" };
        this.aGunpodWeaponsIDCount = new int[] { 1 };

        /* Gunpods */
        this.bHasMounts = true;
        this.aGunpodMountpointCoords = new Vector3D[1] { new Vector3D(0.0, 1.41, -1.37) };

        this.thrustmax = 1200;
        this.thrustmil = 46300.0;

        this.bHasBrakeChute = true;

        this.nPassengerStations = 6;
        this.aPassengerStationCoords = new Vector3D[] {
			new Vector3D(-5.84,-3.45,-0.34),
			new Vector3D(5.84,-3.45,-0.34),
		};
        this.aPassengerEntryPoint = new Vector3D[] {
			new Vector3D(-0.65,-5.33,-0.58),
			new Vector3D(0.65,-5.33,-0.58),
		};

        // This call runs after every field assignment above, so if it reads any of those fields it
        // sees these values rather than the base ones. The aero_ setup that follows runs after it
        // returns.
        createDefaulfFMData();

        #region explicide FM
        this.aero_lfa.Set(0.1, 0.0, xyfa, false);
        this.aero_lfde.Set(0.1, 0.0, clfdf, false);//Lift Due to Flap Deflection
        this.aero_ldp.Set(0.1, 0.0, cldr, false);//Lift Due to Roll F(P) (non-dim)


        // This Set call takes 609.6 as its first argument where the others take 0.1. totalArea has
        // 30 entries, ending in 0.0.
        this.aero_dfj.Set(609.6, 0.0, totalArea, false);//Drag Due to Flaps
        this.aero_dfw.Set(0.1, 0.0, area1, false);//Fuel and Weapon Load Drag
        // wingPlaneArea (151239.6 here) is read when this line runs, so its assignment must stay
        // above it. Moved below, MultiplyValues would receive the field's earlier value. The same
        // holds for wingFoldPlaneArea in the aero_dfe call below.
        this.aero_dfw.MultiplyValues(this.wingPlaneArea);

        this.aero_dfe.Set(0.1, 0.0, area2, false);//Drag Due to Gear or Boards
        this.aero_dfe.MultiplyValues(this.wingFoldPlaneArea);
        #endregion
    }
}
