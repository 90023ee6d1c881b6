/*
 * Configures a carrier-only aircraft type in one constructor, in the same order as the other
 * types: scalar fields, then local factor arrays, then CreateEngineTables, then loading and
 * scaling of the engine tables, and CalculateDerivedValues last. Its engine arrays are shorter
 * than the F-16C ones, and its engine rotation direction is -1. It sets carrier and packing-wing
 * flags that the F-16C files do not. The one-argument constructor runs this one first and then
 * sets _CrewCount.
 */
using System;

namespace ValleRa.Aircraft
{
    public class F18A : AircraftType
    {
        public F18A()
        {
            // True here, and set true again after chaining in the one-argument constructor,
            // whereas the derived F-16C variants set it false.
            _NeverRemove = true;
            _DescriptiveName = "F-18A";
            _FullName = "F/A-18A Hornet";
            _Manufacturer = ValleRa.Aircraft.Manufacturer.USN;
            _YearFrom = 1983;
            _YearTo = 1995;
            _CrewRequired = 4;
            // Set here and in none of the F-16C files; _CanDoClosedLoops and _CanDoSplitS are not
            // assigned, so they keep whatever AircraftType gives them.
            _CanOnlyTakeFromCarrier = true;
            _AIAutomatedNavy = true;
            _FlightPlanningMaxTurn = 12;
            _FlightPlanningMaxSpeedDifferenceMultiplier = 0.9;
            _ILSRiskHeightMultiplier = 1.5;
            _AIManualNavyDeltaStationAllowed = 8.5;
            _MakeIntoSectionEventTimeMultiplier = 1.1;
            _FlightPlanningMaxAltitudeDifferenceMultiplier = 0.5;
            _FlightPlanningAirspeedForManeuverConcern = 10;
            _AIMaximumClimbAngle = 10;
            // 180, lower than the 240 the F-16C types use.
            _AIMaxSpeedAbort = 180;
            _GearAccessibleInFlight = true;
            _OptimalCombatSpeed = 2918.916;
            _ClBaseNormal = 0.7;
            _ClAlphaMax = 21.0;
            _ClDeltaMax = 4.0;
            _LastSplitSResortToMinimumDistanceFactor = 10.38;
            _ManeuveringFlapsName = "loading80";
            _Notes =
@"The F/A-18A is a multi-role aircraft replacing F-4, A-4 and A-7 on US carriers.";

            _MassEmpty = 10432.8;
            _MassFuelInternal = 4930;
            _InertiaPitch = 121542.1;
            _InertiaRoll = 24621.4;
            _InertiaYaw = 143555.3;
            _SurfaceReferenceWing = 37.16;
            _SurfaceReferenceHorizontalStabilizer = 12.19;
            _SurfaceReferenceVerticalStabilizer = 3.05;
            _WingSpan = 7.5;
            _ToAngleOfWingSweepMultiplier = 409.04;
            _WideningFactorSweptWing = 1.803;
            _WeightMultiplierFactorSweptWing = 0.98;
            // Only _ServiceCeiling is assigned; unlike the F-16C types, _MaximumCeiling is left as
            // AircraftType gives it.
            _ServiceCeiling = 15240;
            _RollWeightFactorPower = 0.094;
            _RollRollRate = 5.6763;
            _RollRollSpoilerLimit = 0.0161;
            _CnMaximum = -43.5534;
            _CnSlope = -6.5755;
            _CnQCl = -0.8495;
            _CxMaximum = -0.0436;
            _CxAlphaClSlope = -0.3676;
            _CxAlphaSlope = 0.0522;
            _CxClMaximum = 0.1847;
            _CxClSlope = 0.0074;
            _CxQCl = -1.4436;
            _CxSubsonicIncidenceMultiplier = 0.85;
            _CxBias = 0.1;
            _CYBeta = 26.92;
            _Power = 270;
            _EmptyPowerMultiplier = 231.6;
            _EnginePitchFriction = 3;

            // 20 power factors, against 22 for the F-16C types; the two fuel-flow arrays below
            // also hold 20 each, so all three have the same length.
            var FenginePower =
                new double[] {
                1.0,	1.0,	1.0,	1.0,	1.0,	1.0,	0.984,	0.997,	1.008,	1.094,	3.117,	2.993,
                2.648,	2.386,	2.216,	2.061,	1.935,	1.836,	1.752,	1.68
            };

            _HasAfterburner = true;
            _ThrustAfterburner = 140566.2;
            _ThrustMilitary = 94303.8;
            // 28 altitude factors ending in 0.0, four fewer than the F-16C table; they are loaded
            // with the same 609.6 and 0.0 arguments.
            var FthrustAltitude = new double[]
            {
                1.0,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,
                0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,
                0.187,0.17,0.155,0.14,0.128,0.0
            };
            // 21 afterburner factors, matching the 21 military factors below; both end in zero and
            // are loaded with 0.1 and 0.0 before scaling.
            var FthrustAfterburner =
                new double[] {
                1.0,	0.980,	0.980,	0.990,	1.020,	1.071,	1.131,	1.212,	
                1.323,	1.444,	1.596,	1.768,	1.970,	2.192,	2.424,	2.505,	2.616,	
                2.727,	2.848,	2.990,	0.0
                };
            // Unlike the F-16C military array, which dips to 0.898 at its eleventh entry, this one
            // rises steadily from its third entry, 0.957, to 2.643 before the final zero.
            var FthrustMilitary =
                new double[] {
                1.0,	0.974,	0.957,	0.965,	0.983,	1.017,	1.070,	1.139,	1.226,	1.357,
                1.496,	1.678,	1.896,	2.148,	2.400,	2.443,	2.487,	2.530,	2.583,
                2.643,	0.000
            };

            var FfuelFlowIdleRelative =
                new double[] {
                1.0,	1.0,	1.0,	1.0,	0.998,	0.985,	0.969,	0.950,	0.927,	0.927,	0.846,	0.846,
                0.846,	0.846,	0.846,	0.846,	0.846,	0.846,	0.846,	0.846
            };

            var FfuelFlowMachStart = 0.0;
            var FfuelFlowMachStep = 0.1;

            var FfuelFlowMilitaryRelative =
                new double[] {
                1.105,	1.099,	1.079,	1.046,	0.999,	0.985,	0.973,
                0.955,	0.942,	0.933,	0.852,	0.805,	0.765,
                0.730,	0.700,	0.678,	0.659,	0.643,	0.635,
                0.622
            };

            // Counts 2 and 4 add up to the six positions; each pair mirrors in the first
            // coordinate, and the third rotation angles mirror too: ±90 for slots 0 and 1, ±53 for
            // slots 4 and 5.
            _Bway = new string[] { "AIM-9M", "AIM-7M" };
            _Bloc = new int[] { 2, 4 };
            _Bpos = new Math.Vector3D[6];
            _Bpos[0] = new Math.Vector3D(-6.086, -0.991, -0.026);
            _Bpos[1] = new Math.Vector3D(6.086, -0.991, -0.026);
            _Bpos[2] = new Math.Vector3D(-3.423, 0.459, -0.776);
            _Bpos[3] = new Math.Vector3D(3.423, 0.459, -0.776);
            _Bpos[4] = new Math.Vector3D(-1.26, -0.802, -0.759);
            _Bpos[5] = new Math.Vector3D(1.26, -0.802, -0.759);
            _Brot = new Math.Angles3D[6];
            _Brot[0] = new Math.Angles3D(-0.0, 4.5 * -1, 90.0);
            _Brot[1] = new Math.Angles3D(0.0, 4.5 * -1, -90.0);
            _Brot[2] = new Math.Angles3D(0.0, 2.5 * -1, 0.0);
            _Brot[3] = new Math.Angles3D(0.0, 2.5 * -1, 0.0);
            _Brot[4] = new Math.Angles3D(0.0, 1.0 * -1, 53.0);
            _Brot[5] = new Math.Angles3D(0.0, 1.0 * -1, -53.0);

            _Gway = new string[] { "20MM_M61A2" };
            _Gloc = new int[] { 1 };
            _Gpos = new Math.Vector3D[1];
            // The single gun position sits at 0.0 in the first coordinate, unlike the mirrored
            // store positions.
            _Gpos[0] = new Math.Vector3D(0.0, 8.653, 0.378);

            _BrightnessLimit = 578;

            _Radar = "APG-65";
            _RadarMaximumRange = 64820;
            _RejectsBelowAltitude = 2;
            _RejectsNoisyAbovePitch = 2;
            _MinPitchForRejectMovement = 50;
            _RadarWarningSectors = 6;
            _RadarWarningLocation = new Math.Vector3D(1.01, 0.29, -0.77);
            _ExternalViewOffset = new Math.Vector3D(2.59, 0.0, -9.66);
            _HasRadarWarning = true;
            // _CYBeta of 26.92 gives a second row of {24.92, 1.0} before the π/180 scaling.
            _FlareScale = new Math.TablePair(new double[2, 2] { { 10.0, 0.0 }, { _CYBeta - 2.0, 1.0 } }, false);
            _FlareScale.MultiplyScale(System.Math.PI / 180.0);
            _FlareSpeed = 2.0;
            _FlareLocation = new Math.Vector3D(5.882, -2.009, 0.053);
            // Two chaff positions mirrored at ±0.509, where the F-16C types have one at 0.0.
            _ChaffLocations = new Math.Vector3D[] {
            new Math.Vector3D(-0.509, -6.045, 0.0),
            new Math.Vector3D(0.509, -6.045, 0.0)
        };
            _CanHavePackingWings = true;

            CreateEngineTables();
            SetEnginePowerTable(FenginePower);
            _FuelFlowIdleTable.Set(FfuelFlowMachStep, FfuelFlowMachStart, FfuelFlowIdleRelative, false);
            _FuelFlowMilitaryTable.Set(FfuelFlowMachStep, FfuelFlowMachStart, FfuelFlowMilitaryRelative, false);
            _ThrustAltitudeTable.Set(609.6, 0.0, FthrustAltitude, false);
            _ThrustAfterburnerTable.Set(0.1, 0.0, FthrustAfterburner, false);
            // After scaling, the first afterburner entry equals 140566.2 and the first military
            // entry 94303.8; the closing zeros stay zero.
            _ThrustAfterburnerTable.MultiplyValues(_ThrustAfterburner);
            _ThrustMilitaryTable.Set(0.1, 0.0, FthrustMilitary, false);
            _ThrustMilitaryTable.MultiplyValues(_ThrustMilitary);
            // -1 here, where the F-16C types use 1.
            _EngineRotationDirection = -1;
            // Last call, so it sees the final value of every field and table above.
            CalculateDerivedValues();
        }
        public F18A(int nCrew)
            : this()
        {
            _NeverRemove = true;

            // this() has already set every field, so this constructor only records the crew count
            // on top of it.
            _CrewCount = nCrew;
        }
    }
}
