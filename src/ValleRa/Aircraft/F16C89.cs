/*
 * Configures one aircraft type by filling inherited AircraftType fields in a single constructor:
 * identity and service years, AI and flight-planning limits, mass, inertia and aerodynamic
 * coefficients, engine and fuel-flow factor tables, store and gun positions, and radar and
 * countermeasure settings. Scalar fields are assigned first, then local factor arrays are built,
 * and those arrays are loaded into the engine tables only after CreateEngineTables runs.
 * CalculateDerivedValues is called last, once every field has its final value. F16C89Block40 and
 * F16C91 derive from this class, so each value set here is their starting point until they
 * overwrite it.
 */
using System;

namespace ValleRa.Aircraft
{
    public class F16C89 : AircraftType
    {
        public F16C89()
        {
            _DescriptiveName = "F-16C_89";
            _FullName = "F-16C Fighting Falcon";
            _Manufacturer = ValleRa.Aircraft.Manufacturer.USAF;
            _YearFrom = 1989;
            _YearTo = 1991;
            // _CrewRequired is fixed at 4 here; it is separate from _CrewCount, which the
            // one-argument constructors of the derived variants set.
            _CrewRequired = 4;
            _CanDoClosedLoops = true;
            _CanDoSplitS = true;
            _AIAutomatedNavy = true;
            _FlightPlanningMaxTurn = 12;
            _FlightPlanningMaxSpeedDifferenceMultiplier = 1.2;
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
            _LastSplitSResortToMinimumDistanceFactor = 8.2;
            _MassEmpty = 8272.8;
            _MassFuelInternal = 3247.8;
            _InertiaPitch = 67324;
            _InertiaRoll = 11454.5;
            _InertiaYaw = 76113.1;
            _SurfaceReferenceWing = 27.87;
            _SurfaceReferenceHorizontalStabilizer = 9.14;
            _SurfaceReferenceVerticalStabilizer = 3.45;
            _WingSpan = 9;
            _ToAngleOfWingSweepMultiplier = 401.5;
            _WideningFactorSweptWing = 2.023;
            _WeightMultiplierFactorSweptWing = 0.98;
            _ServiceCeiling = 17617;
            _MaximumCeiling = 17678.4;
            _RollWeightFactorPower = 0.0141;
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
            _CxQCl = -1.5987;
            _CxSubsonicIncidenceMultiplier = 0.794;
            _CxBias = 0.1;
            _CYBeta = 29.65;
            _Power = 350;
            _EmptyPowerMultiplier = 231.6;
            _EnginePitchFriction = 3;

            // FenginePower holds 22 entries; it is not stored in a field but handed to
            // SetEnginePowerTable after CreateEngineTables has run.
            var FenginePower =
                new double[] {
                1.0,	1.0,	1.0,	1.0,	1.0,	1.0,	0.987,	0.994,	1.0,	1.0,	3.335,	1.555,
                3.439,	3.455,	3.371,	3.273,	3.178,	3.087,	3.010,	2.939,	2.878,	2.820
            };

            _HasAfterburner = true;
            _ThrustAfterburner = 128927.3;
            _ThrustMilitary = 76309.2;
            // These 32 factors fall from 1.0 to a final 0.0; they go into _ThrustAltitudeTable
            // with 609.6 and 0.0 in the argument places where the fuel-flow tables receive their
            // step and start variables.
            var FthrustAltitude = new double[]
            {
                1.0,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,
                0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,
                0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,0.087,0.0
            };
            // 23 relative afterburner factors, the last one 0.0; they are scaled by
            // _ThrustAfterburner near the end of the constructor, so the closing zero stays zero
            // whatever that field holds.
            var FthrustAfterburner =
                new double[] {
                1.0,	0.980,	0.980,	0.990,	1.020,	1.071,	1.131,	1.212,	
                1.323,	1.444,	1.596,	1.768,	1.970,	2.192,	2.424,	2.505,	
                2.616,	2.727,	2.848,	2.990,	3.131,	3.293,	0.0
                };
            // Same length (23) and layout as FthrustAfterburner, but scaled by _ThrustMilitary;
            // both thrust tables receive the same 0.1 and 0.0 arguments.
            var FthrustMilitary =
                new double[] {
                1.0,	0.974,	0.957,	0.965,	0.983,	1.017,	1.070,	1.139,	1.226,	1.176,	0.898,	1.007,
                1.138,	1.289,	1.440,	1.466,	1.492,	1.518,	1.550,	1.586,	1.622,	1.659,	0.000
            };

            var FfuelFlowIdleRelative =
                new double[] {
                1.0,	1.0,	1.0,	1.0,	1.0,	1.0,	0.991,	0.968,	0.94,	0.94,	0.776,	0.754,
                0.754,	0.754,	0.754,	0.754,	0.754,	0.754,	0.754,	0.754,	0.754,
                0.754
            };

            // FfuelFlowMachStart and FfuelFlowMachStep are shared by both fuel-flow tables, so the
            // idle and military arrays use the same spacing; each holds 22 entries.
            var FfuelFlowMachStart = 0.0;
            var FfuelFlowMachStep = 0.1;

            var FfuelFlowMilitaryRelative =
                new double[] {
                1.178,	1.167,	1.134,	1.078,	1.0,	0.99,	0.982,	0.965,	0.956,	0.966,	0.825,	0.743,
                0.676,	0.619,	0.571,	0.535,	0.504,	0.477,	0.464,	0.442,	0.433,	0.425
            };

            // _Bloc's single count of 6 equals the length of _Bpos and _Brot; the derived variants
            // split the count (4 and 2, or 2 and 4) but keep the same total of six.
            _Bway = new string[] { "AIM-9M" };
            _Bloc = new int[] { 6 };
            _Bpos = new Math.Vector3D[6];
            // Positions come in mirrored pairs that differ only in the sign of the first
            // coordinate.
            _Bpos[0] = new Math.Vector3D(-3.9, -1.10, -0.49);
            _Bpos[1] = new Math.Vector3D(3.9, -1.10, -0.49);
            _Bpos[2] = new Math.Vector3D(-3.03, -0.72, -0.50);
            _Bpos[3] = new Math.Vector3D(3.03, -0.72, -0.50);
            _Bpos[4] = new Math.Vector3D(-4.83, -1.31, -0.08);
            _Bpos[5] = new Math.Vector3D(4.83, -1.31, -0.08);
            _Brot = new Math.Angles3D[6];
            // 3 * -1 evaluates to -3.0; slots 4 and 5 use -2.5 instead and carry third components
            // of 90.0 and -90.0, mirroring each other as their positions do.
            _Brot[0] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[1] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[2] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[3] = new Math.Angles3D(0.0, 3 * -1, 0.0);
            _Brot[4] = new Math.Angles3D(0.0, 2.5 * -1, 90.0);
            _Brot[5] = new Math.Angles3D(0.0, 2.5 * -1, -90.0);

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

            // _CYBeta is read here, so it must be assigned above this line; with 29.65 the second
            // row becomes {27.65, 1.0}. MultiplyScale then receives π/180, the degree-to-radian
            // factor (10 degrees is about 0.1745).
            _FlareScale = new Math.TablePair(new double[2, 2] { { 10.0, 0.0 }, { _CYBeta - 2.0, 1.0 } }, false);
            _FlareScale.MultiplyScale(System.Math.PI / 180.0);
            _FlareSpeed = 2.0;
            _FlareLocation = new Math.Vector3D(4.57, -2.652, -0.05);
            _ChaffLocations = new Math.Vector3D[] {
            new Math.Vector3D(0.0, -6.1, 0.0)
        };

            // The Set calls below write into the engine table fields, so CreateEngineTables has to
            // run first.
            CreateEngineTables();
            SetEnginePowerTable(FenginePower);
            _FuelFlowIdleTable.Set(FfuelFlowMachStep, FfuelFlowMachStart, FfuelFlowIdleRelative, false);
            _FuelFlowMilitaryTable.Set(FfuelFlowMachStep, FfuelFlowMachStart, FfuelFlowMilitaryRelative, false);
            _ThrustAltitudeTable.Set(609.6, 0.0, FthrustAltitude, false);
            _ThrustAfterburnerTable.Set(0.1, 0.0, FthrustAfterburner, false);
            // MultiplyValues follows Set so that the relative factors become absolute figures: the
            // first afterburner entry, 1.0, becomes 128927.3, and the second, 0.980, becomes about
            // 126348.8.
            _ThrustAfterburnerTable.MultiplyValues(_ThrustAfterburner);
            _ThrustMilitaryTable.Set(0.1, 0.0, FthrustMilitary, false);
            _ThrustMilitaryTable.MultiplyValues(_ThrustMilitary);
            _EngineRotationDirection = 1;
            // Called last so that it sees every field and table set above; an assignment moved
            // below this call would not be part of what it works from.
            CalculateDerivedValues();
        }
    }
}
