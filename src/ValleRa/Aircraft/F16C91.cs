/*
 * Derives a later F16C89 variant. The implicit base constructor first builds the full F16C89
 * setup. This constructor then replaces the descriptive name and the service years (1991 to 1993),
 * clears _Notes, and installs a six-slot layout of two store types before calling LoadViewers.
 * Engine, aerodynamic and radar values, and the values derived in the base constructor, stay as
 * F16C89 set them.
 */
using System;

namespace ValleRa.Aircraft
{
    public class F16C91 : F16C89
    {
        public F16C91()
        {
            _DescriptiveName = "F-16C_91";
            _YearFrom = 1991;
            _YearTo = 1993;
            _CanDoClosedLoops = true;
            _CanDoSplitS = true;
            _Notes = "";

            _Bway = new string[] { "AIM-9M", "AIM-120A" };
            // Counts 4 and 2 total the six positions below.
            _Bloc = new int[] { 4, 2 };
            _Bpos = new Math.Vector3D[6];
            _Bpos[0] = new Math.Vector3D(-3.9, -1.10, -0.49);
            _Bpos[1] = new Math.Vector3D(3.9, -1.10, -0.49);
            _Bpos[2] = new Math.Vector3D(-4.83, -1.31, -0.08);
            _Bpos[3] = new Math.Vector3D(4.83, -1.31, -0.08);
            _Bpos[4] = new Math.Vector3D(-3.03, -0.86, -0.568);
            _Bpos[5] = new Math.Vector3D(3.03, -0.86, -0.568);
            _Brot = new Math.Angles3D[6];
            _Brot[0] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[1] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[2] = new Math.Angles3D(0.0, 2.5 * -1, 90.0);
            _Brot[3] = new Math.Angles3D(0.0, 2.5 * -1, -90.0);
            _Brot[4] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[5] = new Math.Angles3D(0.0, 3 * -1, 0.0);

            LoadViewers();
        }
    }
}
