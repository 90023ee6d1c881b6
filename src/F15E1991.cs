using System;
/// <summary>
/// Flight-model and loadout data for one aircraft. Every value is assigned in the constructor and
/// the lookup tables are built at the end, so a subclass that edits fields after base() must
/// rebuild them itself.
/// </summary>
public class F15E1991:ValleRa.AircraftSpec {
public F15E1991() {
b6xk7y6t = 8d;
w9o5ef07 = true;
dbName = "F-15E_91";
fullName = "F-15E Strike Eagle";
nation = ValleRa.Nations.NationEnum.USAF;
r976kzbt = "F-15E";
dbEntryYear = 1991;
exitYear = 1994;
b14l5e81 = 1;
q41brd93 = true;
yl51ks39 = true;
vcechw35 = true;
dlv52w2o = 0.5;
sy6vzg0w = 2d;
l5oxt2u5 = 4d;
u08123kp = 300d;
wa1b1v7q = 2;
ro31v71p = true;
cewt4ou1 = 5395.5;
d20sgjj3 = 0.73;
iy42w682 = 23d;
kz1s43f5 = 4.5;
c54v95fv = 11.23;
maxG = 9d;
nbyigvtr = 180.0554;
qcignz69 = 9d;
description = "The F-15E in 1991 is upgraded with improved engines and AMRAAM missiles.";
emptyMass = 14379.1;
fuelMass = 15218d;
inertiaPitch = 300853.9;
inertiaRoll = 36364.7;
inertiaYaw = 330604.3;
wingArea = 56.49;
wingSpan = 13.01;
meanChord = 4.86;
vib415n6 = 411.79;
maxMach = 2.54;
bz3hv6ow = 0.98;
x5rg5839 = 18288d;
ec747z2c = 0.0368;
q79928iu = 4.1079;
r0woeqkg = 0.0191;
o6zflzr3 = -29.664;
xw1dte8r = -2.311;
b23w402q = -0.5385;
p8219wey = -0.049;
n23cp5l8 = -0.3001;
qq373n7n = 0.0326;
pnh5m62g = 0.1272;
u6414h5l = 0.0026;
mw08l9bb = -1.337;
f14vv8c9 = 0.798;
w18mf0k5 = 0.18;
cl3v62d3 = 24.9;
r4im22i9 = 213.83;
lk2762l7 = 231.63;
// Mach table with entries at Mach 0.0, 0.1, ... 2.6. It is passed to SetMachFactors and is not kept as a
// field, so later edits to this local have no effect.
double[] machFactors = new double[] {
1d,
1d,
1d,
1d,
1d,
1d,
0.982,
0.993,
1.001,
1d,
1.895,
1.605,
1.795,
1.75,
1.698,
1.594,
1.502,
1.425,
1.362,
1.308,
1.262,
1.218,
1.18,
1.145,
1.113,
1.088,
1.06};
j9164xrl = true;
wetThrust = 258001.2;
dryThrust = 158359.4;
double[] altitudeFactors = new double[] {
1d,
0.94,
0.883,
0.829,
0.777,
0.727,
0.68,
0.636,
0.593,
0.553,
0.515,
0.479,
0.444,
0.412,
0.382,
0.353,
0.326,
0.3,
0.277,
0.25,
0.227,
0.206,
0.187,
0.17,
0.155,
0.14,
0.128,
0.116,
0.105,
0.096,
0.087,
0.079,
0d};
// Thrust factors per 0.1 Mach step; after Set they are multiplied by wetThrust. The trailing 0 ends
// the table at Mach 2.7.
double[] wetThrustFactors = new double[] {
1d,
0.98,
0.98,
0.99,
1.02,
1.071,
1.131,
1.212,
1.323,
1.444,
1.596,
1.768,
1.97,
2.192,
2.424,
2.505,
2.616,
2.727,
2.848,
2.99,
3.131,
3.293,
3.404,
3.475,
3.545,
3.636,
3.717,
0d};
// Same layout as wetThrustFactors, but multiplied by dryThrust instead.
double[] dryThrustFactors = new double[] {
1d,
0.974,
0.957,
0.965,
0.983,
1.017,
1.07,
1.139,
1.226,
1.357,
1.496,
1.678,
1.896,
2.148,
2.4,
2.443,
2.487,
2.53,
2.583,
2.643,
2.704,
2.765,
2.696,
2.557,
2.391,
2.209,
1.991,
0d};
double firstTableStart=0d;
double firstTableStep=0.1;
double[] firstTableValues = new double[] {
1d,
1d,
1d,
1d,
1d,
1d,
0.988,
0.967,
0.941,
0.941,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873,
0.873};
double secondTableStart=0d;
double secondTableStep=0.1;
double[] secondTableValues = new double[] {
1.108,
1.101,
1.081,
1.047,
1d,
0.994,
0.984,
0.965,
0.95,
0.956,
0.877,
0.832,
0.791,
0.757,
0.727,
0.706,
0.687,
0.671,
0.663,
0.65,
0.644,
0.639,
0.634,
0.629,
0.629,
0.629,
0.526};
// loadoutWeapons and loadoutCounts are parallel arrays. For example, the 4 in loadoutCounts belongs to "AIM-9M" at
// the same index.
loadoutWeapons = new string[] {
"AIM-9M",
"AIM-120A"};
loadoutCounts = new int[] {
4,
4};
// Station positions and stationAngles orientations must stay index-aligned. Mirrored left/right pairs
// differ only in the sign of x and of the roll angle.
stationPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-3.26,0.81,-0.11),
new ValleRa.Math.Vector3D(3.26,0.81,-0.11),
new ValleRa.Math.Vector3D(-2.6,0.81,-0.11),
new ValleRa.Math.Vector3D(2.6,0.81,-0.11),
new ValleRa.Math.Vector3D(-1.718,-1.882,-1.056),
new ValleRa.Math.Vector3D(1.718,-1.882,-1.056),
new ValleRa.Math.Vector3D(-1.718,1.937,-1.094),
new ValleRa.Math.Vector3D(1.718,1.937,-1.094)};
stationAngles = new ValleRa.Math.Angles3D[] {
new ValleRa.Math.Angles3D(0d,-1d,90d),
new ValleRa.Math.Angles3D(0d,-1d,-90d),
new ValleRa.Math.Angles3D(0d,-1d,-90d),
new ValleRa.Math.Angles3D(0d,-1d,90d),
new ValleRa.Math.Angles3D(0d,-2d,0d),
new ValleRa.Math.Angles3D(0d,-2d,0d),
new ValleRa.Math.Angles3D(0d,0d,0d),
new ValleRa.Math.Angles3D(0d,0d,0d)};
gunNames = new string[] {
"20MM_M61A1"};
gunCounts = new int[] {
1};
gunPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(1.87,3.07,0.28)};
gunRounds = 512;
radarName = "APG-70";
radarRange = 185200d;
qn916v55 = 2;
yu79l45l = 2;
q02p6x0n = 70d;
qc22upk8 = 9;
qf3b757h = new ValleRa.Math.Vector3D(1.13,1.4,-0.88);
dc1rb396 = new ValleRa.Math.Vector3D(2.59,0d,-9.66);
w60y2h0w = true;
t59l7v83 = 0.667;
kqpz7ltc = 0.667;
wingtipPosition = new ValleRa.Math.Vector3D(6.56,-2.949,0.031);
exhaustPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-0.7,-6.5,0d),
new ValleRa.Math.Vector3D(0.7,-6.5,0d)};
// This build order matters: CreateTables and the table Set calls come before the two MultiplyValues
// scalings, and FinishConstruction runs last, after every table is filled.
CreateTables();
SetMachFactors(machFactors);
dohq5x42.Set(firstTableStep,firstTableStart,firstTableValues,false);
bl7i5f38.Set(secondTableStep,secondTableStart,secondTableValues,false);
thrustAltitudeTable.Set(609.6,0d,altitudeFactors,false);
wetThrustMachTable.Set(0.1,0d,wetThrustFactors,false);
// Scales the normalized factors to absolute values. For example, 1.0 × 258001.2 at Mach 0.
wetThrustMachTable.MultiplyValues(wetThrust);
dryThrustMachTable.Set(0.1,0d,dryThrustFactors,false);
dryThrustMachTable.MultiplyValues(dryThrust);
zs6kv04g = 1;
FinishConstruction();
}
/// <summary>
/// Same data as the parameterless constructor; only c29za9hj is set afterwards.
/// </summary>
public F15E1991(int variant):this() {
c29za9hj = variant;
}
}
/// <summary>
/// Variant of F15E1991. The base constructor has already run FinishConstruction on the base data, so only the
/// values changed here differ.
/// </summary>
public class F15E1994:F15E1991 {
public F15E1994() {
dbName = "F-15E_94";
dbEntryYear = 1994;
exitYear = 1999;
q41brd93 = true;
yl51ks39 = true;
r976kzbt = "F-15E";
// These index writes edit the arrays the base constructor created, so indices 0 to 3 must exist
// there.
loadoutWeapons[1] = "AIM-120B";
loadoutCounts[0] = 2;
loadoutCounts[1] = 6;
// Stations 0 to 3 swap their inner and outer positions, and the roll angles below are flipped to
// match.
stationPositions[0] = new ValleRa.Math.Vector3D(-2.6,0.81,-0.11);
stationPositions[1] = new ValleRa.Math.Vector3D(2.6,0.81,-0.11);
stationPositions[2] = new ValleRa.Math.Vector3D(-3.297,0.81,-0.11);
stationPositions[3] = new ValleRa.Math.Vector3D(3.297,0.81,-0.11);
stationAngles[0] = new ValleRa.Math.Angles3D(0d,-1d,-90d);
stationAngles[1] = new ValleRa.Math.Angles3D(0d,-1d,90d);
stationAngles[2] = new ValleRa.Math.Angles3D(0d,-1d,90d);
stationAngles[3] = new ValleRa.Math.Angles3D(0d,-1d,-90d);
q02p6x0n = 80d;
// Called last so that it sees the station and radar values edited above.
BuildDefaultLoadout();
}
}
