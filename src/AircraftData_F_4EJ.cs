/*
 * Defines the F-4EJ aircraft record in the same shape as the F-4D_75 one. The constructor assigns
 * fixed values to inherited ValleRa.AircraftData fields and calls createDefaulfFMData(). It then
 * loads local arrays into the six aero_ fields through Set and passes wingPlaneArea and
 * wingFoldPlaneArea to MultiplyValues. Its numbers differ, and it assigns fewer fields.
 */
using ValleRa.Math;
using ValleRa.Weapons;
using ValleRa.Aerodynamics;

public class AircraftData_F_4EJ : ValleRa.AircraftData
{
    /// <summary>
    /// Because this constructor runs after the base one, fields not assigned here keep whatever the
    /// base AircraftData gives them. Among these are iDateOut, numCrew, bHasWings, bHasDrag,
    /// description, bHasMounts, bHasBrakeChute, nPassengerStations, aMountpointCoords and
    /// aMountpointOrient. Copying a line over from the F-4D_75 record changes this aircraft's value
    /// for that field.
    /// </summary>
    public AircraftData_F_4EJ()
    {
        this.sCallname = "F-4EJ";
        this.sName = "F-4EJ Phantom II";

        this.nationID = ValleRa.Nations.NationEnum.JAPAN;

        this.iDateIn = 1972;
        this.baseUnitPrice = 240.0;
        this.numEngines = 2;
        this.fuselages = 4;
        this.bHasGear = true;
        this.extFuelMax = 3953.6000000000004;
        this.refuelTypesSupported = 0.84;
        this.bHasFlaps = true;
        this.flapRange = 22.5;
        this.flapTrim = 4.5;
        this.flapStrength = -9.37;

        /* Weights and Dimensions */
        this.weightEmpty = 13564.8;
        this.weightFuelMax = 5469.5;
        this.weightMax = 127275.8;
        this.weightWingFuel = 26043.1;
        this.weightTotal = 145477.0;
        this.internalFuelCapacity = 49.24;
        this.wingspan = 11.79;
        this.span = 4.89;
        this.length = 8.5;
        
        this.wingarea = 377.57;
        this.sweepangle = 2.080; //NEW
        this.mac = 0.98; //NEW
        
        
        this.ceiling = 17678.4;

        /* Recognition Data */
        this.radarReflectance = 3.2982;
        this.visualReflectance = 0.0169;
        this.IRReflectance = 0.0099;

        /* Aerodynamics */
        this._xlfa = -13.0333;
        this._xlfaflaps = -1.263;
        this._xldfa = -0.7201;
        this._xldfaflaps = -0.0471;
        this._xmfadfa = -0.181;
        this._xmfae = 0.5;
        this._xmfaee = 0.133;
        this._xmfaofa = -0.012;
        this._xnfaae = -0.6657;
        this._xnfar = -1.0348;
        this._xypb = 0.5;
        this._xnpb = 2.0;
        this._xnpr = 4.0;
        this._xnpg = 24.69;
        this._rdamp = 180.0;
        this._epsilon = 236.15;
        double[] xyfa = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.947, 0.942, 1.121, 2.183, 2.423, 2.446, 2.306, 2.214, 2.224, 2.225, 2.208, 2.178, 2.11, 2.049, 1.993 };
        this._xypf = true;

        this.wingPlaneArea = 159246.4;
        this.wingFoldPlaneArea = 105600.8;

        // totalArea has 31 entries here, one more than in the F-4D_75 record, with 0.115 before
        // the closing 0.0. The whole array goes to aero_dfj.Set with the same 609.6 first
        // argument.
        double[] totalArea = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0.0 };
        double[] area1 = { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
        double[] area2 = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0.0 };

        this._clfadfdr = -0.2108;
        double[] clfdf = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.977, 0.805, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };

        this._cldb = 0.0092;
        double[] cldr = { 1.267, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312 };

        /* Weapons */
        this.aWeaponsID = new string[] { "AIM-9E", "AIM-7E-2" };
        this.aWeaponsIDCount = new int[] { 4, 4 };


        /* Gunpods*/
        this.aGunpodWeaponsID = new string[] { "20MM_M61A1" };
        this.aGunpodWeaponsIDCount = new int[] { 1 };



        /* Gunpods */
        this.thrustmax = 639;
        // One gunpod coordinate matches the one gunpod ID above. Unlike the F-4D_75 record, this
        // constructor does not set bHasMounts.
        this.aGunpodMountpointCoords = new Vector3D[1] { new Vector3D( 0.0, 8.5, -1.15 ) };

        this.thrustmil = 48152.0;

        this.aPassengerStationCoords = new Vector3D[] {
			new Vector3D(-5.84,-3.45,-0.34),
			new Vector3D(5.84,-3.45,-0.34),
		};
        this.aPassengerEntryPoint = new Vector3D[] {
			new Vector3D(-0.65,-5.33,-0.58),
			new Vector3D(0.65,-5.33,-0.58),
		};

        createDefaulfFMData();

        #region explicide FM
        this.aero_lfa.Set(0.1, 0.0, xyfa, false);
        this.aero_lfde.Set(0.1, 0.0, clfdf, false);//Lift Due to Flap Deflection
        this.aero_ldp.Set(0.1, 0.0, cldr, false);//Lift Due to Roll F(P) (non-dim)


        this.aero_dfj.Set(609.6, 0.0, totalArea, false);//Drag Due to Flaps
        this.aero_dfw.Set(0.1, 0.0, area1, false);//Fuel and Weapon Load Drag
        // wingPlaneArea (159246.4 in this record) is read when this line runs, so its assignment
        // must stay above it. The same applies to wingFoldPlaneArea (105600.8) for aero_dfe.
        this.aero_dfw.MultiplyValues(this.wingPlaneArea);

        this.aero_dfe.Set(0.1, 0.0, area2, false);//Drag Due to Gear or Boards
        this.aero_dfe.MultiplyValues(this.wingFoldPlaneArea);
        #endregion
    }
}
