/*
 * Derives the 1994 F-15C from F_15C_91. It switches to a {2, 6} soft-point split and swaps the two
 * outer wing slot pairs.
 */
using ValleRa.Math;

public class F_15C_94 : F_15C_91
{
    public F_15C_94() : base()
    {
        simpleType = "F-15C_94";
        introductionDate = 1994;
        retirementDate = 1999;
        hasUpgradedAvionics = true;
        hasUpgradedWeapons = true;

        exteriorModelFileName = "F-15C_91";
        description = string.Empty;

        missileTypes = new string[] { "AIM-9M", "AIM-120B" };
        numberOfSoftPoints = new int[] { 2, 6 };
        // The ±2.60 pair moves to slots 0 and 1 and the ±3.297 pair to slots 2 and 3. Each angle
        // is swapped along with its position, and the counts still sum to 8.
        softPointPositions[0] = new Vector3D(-2.60, 0.81, -0.11);
        softPointPositions[1] = new Vector3D(2.60, 0.81, -0.11);
        softPointPositions[2] = new Vector3D(-3.297, 0.81, -0.11);
        softPointPositions[3] = new Vector3D(3.297, 0.81, -0.11);
        softPointAngles[0] = new Angles3D(0, -1, -90);
        softPointAngles[1] = new Angles3D(0, -1, 90);
        softPointAngles[2] = new Angles3D(0, -1, 90);
        softPointAngles[3] = new Angles3D(0, -1, -90);

        query_TEX_Paths();
    }
}
