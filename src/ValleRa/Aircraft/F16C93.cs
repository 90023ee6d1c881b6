/*
 * Configures another aircraft type with the same single-constructor pattern as F16C89, but derives
 * from AircraftType directly, so nothing here is inherited from F16C89 and a change to one file
 * does not reach the other. Most values match F16C89. Mass, inertia, ceiling, some drag and
 * side-force coefficients, afterburner thrust and the fuel-flow factors differ slightly. The store
 * layout and _FireNeeded match F16C91Block50. Scalars come first, CreateEngineTables precedes
 * loading the engine tables, and CalculateDerivedValues runs last.
 */
using System;

namespace ValleRa.Aircraft
{
    public class F16C93 : AircraftType
    {
        public F16C93()
        {
            _DescriptiveName = "F-16C_93";
            _FullName = "F-16C Fighting Falcon";
            _Manufacturer = ValleRa.Aircraft.Manufacturer.USAF;
            _YearFrom = 1993;
            _YearTo = 1994;
            _CrewRequired = 4;
            _CanDoClosedLoops = true;
            _CanDoSplitS = true;
            _AIAutomatedNavy = true;
            _FlightPlanningMaxTurn = 12;
            // 1.3 here, against 1.2 in F16C89.
            _FlightPlanningMaxSpeedDifferenceMultiplier = 1.3;
            _FlightPlanningMaxAltitudeDifferenceMultiplier = 0.5;
            _FlightPlanningAirspeedForManeuverConcern = 10;
            _AIMaximumClimbAngle = 10;
            _AIMaxSpeedAbort = 240;
            _ILSRiskHeightMultiplier = 1.5;
            _GearAccessibleInFlight = true;
            _OptimalCombatSpeed = 3039;
            _ClBaseNormal = 0.73;
            _ClAlphaMax = 21.0;
            _ClDeltaMax = 4.0;
            // Names the F-16C_91 entry rather than this type's own F-16C_93.
            _DescriptiveNameOrigin = "F-16C_91";
            _LastSplitSResortToMinimumDistanceFactor = 8.2;
            _Notes = "";
            // About 300 more than F16C89's 8272.8; the three inertias below are raised as well.
            _MassEmpty = 8573;
            _MassFuelInternal = 3247.8;
            _InertiaPitch = 69767.4;
            _InertiaRoll = 11870.2;
            _InertiaYaw = 78875.4;
            _SurfaceReferenceWing = 27.87;
            _SurfaceReferenceHorizontalStabilizer = 9.14;
            _SurfaceReferenceVerticalStabilizer = 3.45;
            _WingSpan = 9;
            _ToAngleOfWingSweepMultiplier = 409.04;
            _WideningFactorSweptWing = 2.023;
            _WeightMultiplierFactorSweptWing = 0.98;
            _ServiceCeiling = 17617;
            _MaximumCeiling = 17068.8;
            _RollWeightFactorPower = 0.0131;
            _RollRollRate = 4.5435;
            _RollRollSpoilerLimit = 0.0159;
            _CnMaximum = -20.6512;
            _CnSlope = -1.9743;
            _CnQCl = -0.7956;
            _CxMaximum = -0.0995;
            _CxAlphaClSlope = -0.2719;
            _CxAlphaSlope = 0.0722;
            _CxClMaximum = 0.1344;
            _CxClSlope = 0.0163;
            _CxQCl = -1.6241;
            _CxSubsonicIncidenceMultiplier = 0.794;
            _CxBias = 0.1;
            // 25.65 here (29.65 in F16C89); it feeds the _FlareScale row below, which becomes
            // {23.65, 1.0}.
            _CYBeta = 25.65;
            _Power = 350;
            _EmptyPowerMultiplier = 231.6;
            _EnginePitchFriction = 3;
            // Identical to F16C89's 22 power factors.
            var FenginePower =
                new double[] {
                1.0,	1.0,	1.0,	1.0,	1.0,	1.0,	0.987,	0.994,	1.0,	1.0,	3.335,	1.555,
                3.439,	3.455,	3.371,	3.273,	3.178,	3.087,	3.010,	2.939,	2.878,	2.820
            };
            _HasAfterburner = true;
            // Afterburner thrust is about 1708 below F16C89's; military thrust differs by only
            // 0.1.
            _ThrustAfterburner = 127219.1;
            _ThrustMilitary = 76309.3;
            // The altitude array and both thrust arrays repeat F16C89's values: 32 altitude
            // factors and 23 factors for each thrust table, each array ending in zero.
            var FthrustAltitude = new double[]
            {
                1.0,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,
                0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,
                0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,0.087,0.0
            };
            var FthrustAfterburner =
                new double[] {
                1.0,	0.980,	0.980,	0.990,	1.020,	1.071,	1.131,	1.212,	
                1.323,	1.444,	1.596,	1.768,	1.970,	2.192,	2.424,	2.505,	
                2.616,	2.727,	2.848,	2.990,	3.131,	3.293,	0.0
                };
            var FthrustMilitary =
                new double[] {
                1.0,	0.974,	0.957,	0.965,	0.983,	1.017,	1.070,	1.139,	1.226,	1.176,	0.898,	1.007,
                1.138,	1.289,	1.440,	1.466,	1.492,	1.518,	1.550,	1.586,	1.622,	1.659,	0.000
            };
            // Both fuel-flow tables share this start and step; from the seventh entry on, the 22
            // idle factors run 0.001 to 0.002 above F16C89's, for example 0.993 against 0.991.
            var FfuelFlowMachStart = 0.0;
            var FfuelFlowMachStep = 0.1;
            var FfuelFlowIdleRelative =
                new double[] {
                1.0,	1.0,	1.0,	1.0,	1.0,	1.0,	0.993,	0.97,	0.942,	0.942,	0.777,	0.755,
                0.755,	0.755,	0.755,	0.755,	0.755,	0.755,	0.755,	0.755,	0.755,
                0.755
            };
            // Differs from F16C89's military fuel-flow array only in the third decimal of four
            // entries, for example 0.983 against 0.982.
            var FfuelFlowMilitaryRelative =
                new double[] {
                1.178,	1.167,	1.134,	1.078,	1.0,	0.99,	0.983,	0.965,	0.956,	0.967,	0.825,	0.743,
                0.677,	0.619,	0.571,	0.535,	0.504,	0.478,	0.464,	0.442,	0.433,	0.425
            };
            // Two store names with counts 2 and 4, totalling the six positions; the positions are
            // mirrored pairs in the first coordinate.
            _Bway = new string[] { "AIM-9M", "AIM-120A" };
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
            // One flag per position; slots 2 and 3 are false.
            _FireNeeded = new bool[]{
true, true, false, false, true, true
        };
            _Gway = new string[] { "20MM_M61A1" };
            _Gloc = new int[] { 1 };
            _Gpos = new Math.Vector3D[1];
            _Gpos[0] = new Math.Vector3D(-0.740, 2.870, 0.170);
            _BrightnessLimit = 515;
            _Radar = "APG-68(V)5";
            _RadarMaximumRange = 76672.8;
            _RejectsBelowAltitude = 2;
            _RejectsNoisyAbovePitch = 2;
            _MinPitchForRejectMovement = 60;
            _RejectsDuringBreakTurn = true;
            _RejectNotchingMaximumSpeed = 298.9;
            _RejectRangeReductionFixedAtMaximumSpeedMultiplier = 1.2;
            _RadarWarningSectors = 6;
            _RadarWarningLocation = new Math.Vector3D(0.92, -3.91, -0.16);
            _ExternalViewOffset = new Math.Vector3D(2.59, 0.0, -9.66);
            _HasRadarWarning = true;
            // Reads _CYBeta, so it must stay after that assignment; the π/180 factor converts the
            // degree figures to radians.
            _FlareScale = new Math.TablePair(new double[2, 2] { { 10.0, 0.0 }, { _CYBeta - 2.0, 1.0 } }, false);
            _FlareScale.MultiplyScale(System.Math.PI / 180.0);
            _FlareSpeed = 2.0;
            _FlareLocation = new Math.Vector3D(4.57, -2.652, -0.05);
            _ChaffLocations = new Math.Vector3D[] {
            new Math.Vector3D(0.0, -6.1, 0.0)
        };
            // The table fields written below must exist first.
            CreateEngineTables();
            SetEnginePowerTable(FenginePower);
            _FuelFlowIdleTable.Set(FfuelFlowMachStep, FfuelFlowMachStart, FfuelFlowIdleRelative, false);
            _FuelFlowMilitaryTable.Set(FfuelFlowMachStep, FfuelFlowMachStart, FfuelFlowMilitaryRelative, false);
            _ThrustAltitudeTable.Set(609.6, 0.0, FthrustAltitude, false);
            _ThrustAfterburnerTable.Set(0.1, 0.0, FthrustAfterburner, false);
            // Set stores the relative factors and MultiplyValues then scales them, so the leading
            // 1.0 becomes 127219.1.
            _ThrustAfterburnerTable.MultiplyValues(_ThrustAfterburner);
            _ThrustMilitaryTable.Set(0.1, 0.0, FthrustMilitary, false);
            _ThrustMilitaryTable.MultiplyValues(_ThrustMilitary);
            _EngineRotationDirection = 1;
            // Runs after every assignment, so whatever it derives reflects this type's figures
            // rather than F16C89's.
            CalculateDerivedValues();
        }
    }
}
