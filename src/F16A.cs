/*
 * Builds the F-16A specification in one constructor that fills fields inherited from
 * ValleRa.AircraftSpec: identity and service years, mass, inertia and wing geometry, coefficients,
 * weapon stations, guns and radar, then several per-step arrays. The arrays are loaded into tables
 * only after CreateTables. The two thrust tables are then scaled by wetThrust and dryThrust, and
 * FinishConstruction runs as the last call. The bool overload and the two F16A_MLU subclasses
 * change fields only after a full construction has run, because C# runs a chained or base
 * constructor before the body.
 */
using System;
public class F16A:ValleRa.AircraftSpec {
public F16A() {
w9o5ef07 = true;
dbName = "F-16A";
fullName = "F-16A Fighting Falcon";
nation = ValleRa.Nations.NationEnum.USAF;
dbEntryYear = 1978;
exitYear = 1982;
b14l5e81 = 3;
g605l1zr = 12d;
he5pui85 = 0.8;
z30qcb1s = 1.5;
vcechw35 = true;
dlv52w2o = 0.5;
sy6vzg0w = 10d;
l5oxt2u5 = 10d;
u08123kp = 240d;
ro31v71p = true;
cewt4ou1 = 3039d;
d20sgjj3 = 0.73;
iy42w682 = 21d;
kz1s43f5 = 4d;
loadingImage = "loading80";
c54v95fv = 8.2;
description = "The F-16A is a light-weight, low-cost, air-superiority day fighter for the US Air Force.";
emptyMass = 6942.8;
fuelMass = 3152.5;
inertiaPitch = 56500.5;
inertiaRoll = 9613d;
inertiaYaw = 63876.5;
wingArea = 27.87;
wingSpan = 9.14;
meanChord = 3.45;
maxG = 9d;
vib415n6 = 401.5;
maxMach = 2.023;
bz3hv6ow = 0.98;
x5rg5839 = 17617d;
uti9697r = 17678.4;
ec747z2c = 0.0189;
q79928iu = 4.5191;
r0woeqkg = 0.0161;
o6zflzr3 = -17.2393;
xw1dte8r = -1.7779;
b23w402q = -0.7938;
p8219wey = -0.0993;
n23cp5l8 = -0.271;
qq373n7n = 0.072;
pnh5m62g = 0.1328;
u6414h5l = 0.0163;
mw08l9bb = -1.472;
f14vv8c9 = 0.794;
w18mf0k5 = 0.1;
cl3v62d3 = 29.65;
r4im22i9 = 350d;
lk2762l7 = 231.6;
sod85zl8 = 3d;
// Holds 22 entries with no trailing 0, unlike the thrust arrays; it reaches the flight model only
// through SetMachFactors below.
double[] machFactors = new double[] {
1d,
1d,
1d,
1d,
1d,
1d,
0.987,
0.994,
1d,
1d,
3.321,
1.561,
3.424,
3.439,
3.354,
3.256,
3.16,
3.069,
2.992,
2.921,
2.859,
2.801};
j9164xrl = true;
wetThrust = 106001.1;
dryThrust = 65255.4;
// Loaded with step 609.6 from 0, so entry i sits at i × 609.6: entry 5 (0.727) at 3048, and the
// final 0 at 31 × 609.6 = 18897.6.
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
0d};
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
0d};
// This afterburner curve drops at Mach 0.9 and 1.0 (1.176, 0.898) before rising again. After
// scaling by dryThrust this gives 0.898 × 65255.4 ≈ 58599 at Mach 1.0.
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
1.176,
0.898,
1.007,
1.138,
1.289,
1.44,
1.466,
1.492,
1.518,
1.55,
1.586,
1.622,
1.659,
0d};
double firstTableStart=0d;
double firstTableStep=0.1;
// Same 22-entry length as machFactors; from entry 11 to the end it holds 0.725.
double[] firstTableValues = new double[] {
1d,
1d,
1d,
1d,
1d,
1d,
0.979,
0.95,
0.916,
0.916,
0.738,
0.725,
0.725,
0.725,
0.725,
0.725,
0.725,
0.725,
0.725,
0.725,
0.725,
0.725};
double secondTableStart=0d;
double secondTableStep=0.1;
double[] secondTableValues = new double[] {
1.184,
1.172,
1.139,
1.081,
1d,
0.989,
0.978,
0.959,
0.949,
0.96,
0.816,
0.734,
0.665,
0.606,
0.556,
0.519,
0.487,
0.46,
0.446,
0.423,
0.414,
0.405};
loadoutWeapons = new string[] {
"AIM-9L"};
loadoutCounts = new int[] {
4};
// Four stations for the single loadoutCounts value of 4. Each row pairs with the stationAngles row
// at the same index, and left/right mirrors differ only in the sign of x and of the last angle.
stationPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(-4.83,-1.31,-0.08),
new ValleRa.Math.Vector3D(4.83,-1.31,-0.08)};
stationAngles = new ValleRa.Math.Angles3D[] {
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-2.5,90d),
new ValleRa.Math.Angles3D(0d,-2.5,-90d)};
gunNames = new string[] {
"20MM_M61A1"};
gunCounts = new int[] {
1};
gunPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-0.74,2.87,0.17)};
gunRounds = 515;
radarName = "APG-66";
radarRange = 49448.4;
qn916v55 = 2;
yu79l45l = 2;
q02p6x0n = 50d;
l27mlo9y = true;
h7w8kc5l = 285.76;
qc22upk8 = 6;
qf3b757h = new ValleRa.Math.Vector3D(0.92,-3.91,-0.16);
dc1rb396 = new ValleRa.Math.Vector3D(2.59,0d,-9.66);
w60y2h0w = true;
// The second row is computed from cl3v62d3, so with 29.65 it reads {27.65, 1}; cl3v62d3 must be
// assigned before this line. MultiplyScale then applies π/180, the degree-to-radian factor.
double[,] scaleTable = new double[,] {
{10d,0d},
{cl3v62d3-2d,1d}};
sj6829k7 = new ValleRa.Math.TablePair(scaleTable,false);
sj6829k7.MultiplyScale(Math.PI/180d);
cez2326i = 2d;
wingtipPosition = new ValleRa.Math.Vector3D(4.57,-2.652,-0.05);
exhaustPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(0d,-6.1,0d)};
// CreateTables must precede every Set, each MultiplyValues must follow its own Set so it scales
// the loaded entries, and FinishConstruction comes last.
CreateTables();
SetMachFactors(machFactors);
dohq5x42.Set(firstTableStep,firstTableStart,firstTableValues,false);
bl7i5f38.Set(secondTableStep,secondTableStart,secondTableValues,false);
thrustAltitudeTable.Set(609.6,0d,altitudeFactors,false);
wetThrustMachTable.Set(0.1,0d,wetThrustFactors,false);
wetThrustMachTable.MultiplyValues(wetThrust);
dryThrustMachTable.Set(0.1,0d,dryThrustFactors,false);
dryThrustMachTable.MultiplyValues(dryThrust);
zs6kv04g = -1;
FinishConstruction();
}
/// <summary>
/// this() first runs the whole parameterless body, FinishConstruction included, so s6r6p6tp is
/// assigned only afterwards.
/// </summary>
public F16A(bool enabled):this() {
s6r6p6tp = enabled;
}
}
/// <summary>
/// Only identity fields are changed; the flight model comes from the F16A_MLU constructor.
/// </summary>
public class F16AM_BAF:F16A_MLU {
/// <summary>
/// Runs after the F16A_MLU constructor, as C# requires, so these assignments replace whatever that
/// constructor set for the same fields.
/// </summary>
public F16AM_BAF() {
w9o5ef07 = false;
dbName = "F-16AM_BAF";
nation = ValleRa.Nations.NationEnum.BELGIUM;
dbEntryYear = 1998;
exitYear = 2030;
b14l5e81 = 1;
description = "The F-16AM is the Belgian F-16A modernized with Mid-Life Upgrade (MLU).";
}
/// <summary>
/// Chains to the parameterless constructor, which already sets w9o5ef07 to false and the identity
/// fields; c29za9hj is assigned last.
/// </summary>
public F16AM_BAF(int variant):this() {
w9o5ef07 = false;
c29za9hj = variant;
}
}
public class F16AM_RNLAF:F16A_MLU {
public F16AM_RNLAF() {
w9o5ef07 = false;
dbName = "F-16AM_RNLAF";
nation = ValleRa.Nations.NationEnum.NETHERLANDS;
dbEntryYear = 1998;
exitYear = 2030;
b14l5e81 = 1;
description = "The F-16AM is the Netherlands F-16A modernized with Mid-Life Upgrade (MLU).";
}
/// <summary>
/// Same pattern as the BAF class: the identity fields come from this(), then c29za9hj is set.
/// </summary>
public F16AM_RNLAF(int variant):this() {
w9o5ef07 = false;
c29za9hj = variant;
}
}
