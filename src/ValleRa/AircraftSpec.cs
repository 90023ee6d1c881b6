using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// Base of the aircraft classes: each constructor sets the fields, creates and fills the tables
    /// and builds the default loadout.
    /// </summary>
    public class AircraftSpec : AircraftData
    {
        public bool w9o5ef07;
        public string fullName;
        public Nations.NationEnum nation;
        public int exitYear;
        public int b14l5e81;
        public bool s9n1509u;
        public bool n511pl4u;
        public double g605l1zr;
        public double he5pui85;
        public double z30qcb1s;
        public double qcignz69;
        public double nbyigvtr;
        public bool sssd6fk5;
        public double dlv52w2o;
        public double sy6vzg0w;
        public double l5oxt2u5;
        public double u08123kp;
        public bool ro31v71p;
        public double cewt4ou1;
        public double d20sgjj3;
        public double iy42w682;
        public double kz1s43f5;
        public double c54v95fv;
        public string description;
        public double emptyMass;
        public double fuelMass;
        public double inertiaPitch;
        public double inertiaRoll;
        public double inertiaYaw;
        public double wingArea;
        public double wingSpan;
        public double meanChord;
        public double maxG;
        public double vib415n6;
        public double maxMach;
        public double bz3hv6ow;
        public double x5rg5839;
        public double ec747z2c;
        public double q79928iu;
        public double r0woeqkg;
        public double o6zflzr3;
        public double xw1dte8r;
        public double b23w402q;
        public double p8219wey;
        public double n23cp5l8;
        public double qq373n7n;
        public double pnh5m62g;
        public double u6414h5l;
        public double mw08l9bb;
        public double f14vv8c9;
        public double w18mf0k5;
        public double cl3v62d3;
        public double r4im22i9;
        public double lk2762l7;
        public double sod85zl8;
        public bool j9164xrl;
        public double wetThrust;
        public double dryThrust;
        public string[] loadoutWeapons;
        public int[] loadoutCounts;
        public Vector3D[] stationPositions;
        public Angles3D[] stationAngles;
        public bool[] jqj8liz4;
        public bool r41enbtq;
        public int cyf9nds8;
        public int[] r4c4763m;
        public float x3i6l661;
        public float wej9oocm;
        public float n6ym12bp;
        public string[] gunNames;
        public int[] gunCounts;
        public int gunRounds;
        public Vector3D[] gunPositions;
        public float galc949u;
        public float r2vrp681;
        public string radarName;
        public double radarRange;
        public int qn916v55;
        public int yu79l45l;
        public double q02p6x0n;
        public int qc22upk8;
        public Vector3D qf3b757h;
        public Vector3D dc1rb396;
        public bool w60y2h0w;
        public double mbzkzt8b;
        public double j9w9zj56;
        public TablePair sj6829k7;
        public double cez2326i;
        public Vector3D wingtipPosition;
        public Vector3D[] exhaustPositions;
        public Table1D dohq5x42;
        public Table1D bl7i5f38;
        public Table1D thrustAltitudeTable;
        public Table1D wetThrustMachTable;
        public Table1D dryThrustMachTable;
        public int zs6kv04g;
        public int c29za9hj;
        public bool tu82j2rp;
        public bool q41brd93;
        public bool yl51ks39;
        public string r976kzbt;
        public double uti9697r;
        public double r8lc387u;
        public double x53jah63;
        public bool vcechw35;
        public double b6xk7y6t;
        public int wa1b1v7q;
        public double m0940tn8;
        public string loadingImage;
        public double kqpz7ltc;
        public double t59l7v83;
        public bool l27mlo9y;
        public double h7w8kc5l;
        public bool s6r6p6tp;
        public double fopq9a98;
        public double jh44dx59;
        public int rp7eu7b4;
        public double g90g0f75;
        public bool j9ecd25u;
        public int[] sfv37f88;
        public bool tgw8k0vg;
        public bool kj78n291;
        public Table1D v4vwk39n;
        public Table1D ue842w53;
        public Table1D strat005;
        public bool c6729364;

        /// <summary>
        /// The Mach factors given to SetMachFactors: one per 0.1 step from Mach 0.
        /// </summary>
        public Table1D machFactorTable;
        /// <summary>
        /// The default loadout: the weapon name on each station of stationPositions.
        /// </summary>
        public string[] stationWeapons;

        /// <summary>
        /// Creates the tables that the constructors then fill with Set (ue842w53 and strat005 are
        /// created by the classes that use them).
        /// </summary>
        protected void CreateTables()
        {
            dohq5x42 = new Table1D();
            bl7i5f38 = new Table1D();
            thrustAltitudeTable = new Table1D();
            wetThrustMachTable = new Table1D();
            dryThrustMachTable = new Table1D();
            v4vwk39n = new Table1D();
        }

        /// <summary>
        /// Keeps the Mach factors as a table of step 0.1 from 0, so entry 10 lines up with Mach 1.0.
        /// </summary>
        protected void SetMachFactors(double[] factors)
        {
            machFactorTable = new Table1D();
            machFactorTable.Set(0.1, 0.0, factors, false);
        }

        /// <summary>
        /// Builds the default loadout: the stations of stationPositions take the names of
        /// loadoutWeapons in order, each as many times as its count in loadoutCounts. An aircraft
        /// with no stations gets none.
        /// </summary>
        protected void BuildDefaultLoadout()
        {
            stationWeapons = new string[stationPositions == null ? 0 : stationPositions.Length];
            int station = 0;
            for (int i = 0; loadoutWeapons != null && i < loadoutWeapons.Length; i++)
            {
                for (int n = 0; n < loadoutCounts[i]; n++)
                {
                    stationWeapons[station++] = loadoutWeapons[i];
                }
            }
        }

        /// <summary>
        /// Ends a base class's constructor, after every table is filled.
        /// </summary>
        protected void FinishConstruction()
        {
            BuildDefaultLoadout();
        }
    }
}
