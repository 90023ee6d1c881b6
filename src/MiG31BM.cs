/*
 * Builds on MiG31B, whose constructor and MiG31's both finish before this body runs. It switches
 * the radar list, years, names and missile names, moves and tilts the first four hardpoints, then
 * calls initVariant again.
 */
using System;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-31BM
/// </summary>
public class MiG31BM : MiG31B
{
    public MiG31BM() : base()
    {
        this.showGui = false;

        this.sptr_shortName = "MiG-31BM";
        this.sptr_name = "MiG-31BM 'Foxhound'";

        this.radarList = RadarDatabase.RadarList.RUSSIA_NEW;
        this.year = 2012;
        this.yearOut = 2030;

        this.actNoOfVersion = 1;
        this.specialPylonName = "MiG-31BM";

        this.sptr_description = "The MiG-31BM is a modernized version of the MiG-31 with more advanced avionics.";
        this.CANFS_list[0] = "AA-11D";
        this.CANFS_list[1] = "AA-13";

        // setup payload stuff
        this.hardpointPointCoords[0] = new Vector3D( -4.588, -2.655, -0.253 );
        this.hardpointPointCoords[1] = new Vector3D(  4.588, -2.655, -0.253 );
        this.hardpointPointCoords[2] = new Vector3D( -3.367, -2.009, -0.161 );
        this.hardpointPointCoords[3] = new Vector3D(  3.367, -2.009, -0.161 );

        // Together with the point changes above, only indexes 0 to 3 change; indexes 4 to 7 keep
        // MiG31's positions and (0, 2, 0) orientations.
        this.hardpointOrientationTable[0] = new Angles3D( 0, -2.0, 0 );
        this.hardpointOrientationTable[1] = new Angles3D( 0, -2.0, 0 );
        this.hardpointOrientationTable[2] = new Angles3D( 0, -2.0, 0 );
        this.hardpointOrientationTable[3] = new Angles3D( 0, -2.0, 0 );

        // Other data
        this.helmetSight = "RP-31AM";
        this.operationalCostPerHour = 282000;

        this.diffPayloadPenalty = 70;

        // This is the second initVariant call on this object: MiG31B's constructor made the first
        // one, before the fields above changed.
        this.initVariant();
    }

    public MiG31BM(Int32 missionNumber) : this()
    {
        this.showGui = false;
        this.myMissionNumber = missionNumber;
    }
}
