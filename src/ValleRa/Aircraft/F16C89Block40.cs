/*
 * Derives an F16C89 variant that keeps all of its flight, engine and radar setup and changes only
 * the notes, origin name and store layout. The base constructor runs in full first, including
 * CalculateDerivedValues, so the assignments here replace its values afterward. LoadViewers is
 * called once the new layout is in place. The one-argument constructor chains to the parameterless
 * one and then sets _CrewCount.
 */
using System;

namespace ValleRa.Aircraft
{
    public class F16C89Block40 : F16C89
    {
        public F16C89Block40()
        {
            _NeverRemove = false;
            _DescriptiveName = "F-16C_89";
            _CanDoClosedLoops = true;
            _CanDoSplitS = true;
            _Notes =
@"F-16C in 1989 is upgraded to Block 40 (also known as 'Night Falcon' or F-16CG).";
            _DescriptiveNameOrigin = "F-16C_89_S";

            _Bway = new string[] { "AIM-9M", "AIM-7M" };
            // The counts 4 and 2 add up to the six entries in _Bpos and _Brot.
            _Bloc = new int[] { 4, 2 };
            _Bpos = new Math.Vector3D[6];
            _Bpos[0] = new Math.Vector3D(-3.9, -1.10, -0.49);
            _Bpos[1] = new Math.Vector3D(3.9, -1.10, -0.49);
            _Bpos[2] = new Math.Vector3D(-4.83, -1.31, -0.08);
            _Bpos[3] = new Math.Vector3D(4.83, -1.31, -0.08);
            _Bpos[4] = new Math.Vector3D(-3.03, -0.86, -0.58);
            _Bpos[5] = new Math.Vector3D(3.03, -0.86, -0.58);
            _Brot = new Math.Angles3D[6];
            _Brot[0] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[1] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[2] = new Math.Angles3D(0.0, 2.5 * -1, 90.0);
            _Brot[3] = new Math.Angles3D(0.0, 2.5 * -1, -90.0);
            _Brot[4] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[5] = new Math.Angles3D(0.0, 3 * -1, 0.0);

            LoadViewers();
        }
        public F16C89Block40(int nCrew) : this()
        {
            _NeverRemove = false;

            _CrewCount = nCrew;
        }
    }
}
