/*
 * Extends F16C91, so construction runs F16C89, then F16C91, then this constructor, each
 * overwriting the previous layout. It swaps the counts to 2 and 4, reorders the six positions and
 * rotations, and adds _FireNeeded before calling LoadViewers. The one-argument constructor chains
 * here and then sets _CrewCount.
 */
using System;

namespace ValleRa.Aircraft
{
    public class F16C91Block50 : F16C91
    {
        public F16C91Block50()
        {
            _NeverRemove = false;
            _DescriptiveName = "F-16C_91";
            _CanDoClosedLoops = true;
            _CanDoSplitS = true;
            _Notes =
@"The F-16C in 1991 is upgraded to Block 50 (also known as F-16CJ) with AMRAAM missiles.";
            _DescriptiveNameOrigin = "F-16C_91";

            _Bway = new string[] { "AIM-9M", "AIM-120A" };
            // Counts 2 and 4 still total the six positions.
            _Bloc = new int[] { 2, 4 };
            _Bpos = new Math.Vector3D[6];
            _Bpos[0] = new Math.Vector3D(-3.9, -1.10, -0.49);
            _Bpos[1] = new Math.Vector3D(3.9, -1.10, -0.49);
            _Bpos[2] = new Math.Vector3D(-3.03, -0.86, -0.568);
            _Bpos[3] = new Math.Vector3D(3.03, -0.86, -0.568);
            _Bpos[4] = new Math.Vector3D(-4.854, -1.31, -0.08);
            _Bpos[5] = new Math.Vector3D(4.854, -1.31, -0.08);
            _Brot = new Math.Angles3D[6];
            _Brot[0] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[1] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[2] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[3] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[4] = new Math.Angles3D(0.0, 2.5 * -1, 90.0);
            _Brot[5] = new Math.Angles3D(0.0, 2.5 * -1, -90.0);

            // _FireNeeded has one flag per _Bpos entry; only slots 2 and 3, the ±3.03 positions,
            // are false.
            _FireNeeded = new bool[]{
true, true, false, false, true, true
        };

            LoadViewers();
        }
        public F16C91Block50(int nCrew)
            : this()
        {
            _NeverRemove = false;
            _CrewCount = nCrew;
        }
    }
}
