/*
 * Builds the 1982 F-16A specification in one constructor that fills inherited ValleRa.AircraftSpec
 * fields, loads the per-step arrays into tables and scales the two thrust tables, with the same
 * call order as F16A. wetThrust, dryThrust and the thrust and altitude arrays carry the same
 * numbers as in F16A. Two overloads chain to the parameterless constructor, so their assignments
 * land after FinishConstruction has run.
 */
using System;
/// <summary>
/// F-16A with MSIP. It differs from F16A in weights, aero coefficients, tables, six AIM-9M
/// stations and q02p6x0n = 60.
/// </summary>
public class F16A1982:ValleRa.AircraftSpec {
public F16A1982() {
w9o5ef07 = true;
dbName = "F-16A_82";
fullName = "F-16A Fighting Falcon";
nation = ValleRa.Nations.NationEnum.USAF;
dbEntryYear = 1982;
exitYear = 1993;
b14l5e81 = 4;
q41brd93 = true;
yl51ks39 = true;
vcechw35 = true;
g605l1zr = 12d;
he5pui85 = 0.9;
z30qcb1s = 1.5;
dlv52w2o = 0.5;
sy6vzg0w = 10d;
l5oxt2u5 = 10d;
u08123kp = 240d;
ro31v71p = true;
cewt4ou1 = 3039d;
d20sgjj3 = 0.73;
iy42w682 = 21d;
kz1s43f5 = 4d;
c54v95fv = 8.2;
loadingImage = "loading80";
description = "The F-16A in 1982 is upgraded with Multinational Staged Improvement Program (MSIP).";
emptyMass = 7239.9;
fuelMass = 3152.5;
inertiaPitch = 58918.3;
inertiaRoll = 10024.4;
inertiaYaw = 66610d;
wingArea = 27.87;
wingSpan = 9.14;
meanChord = 3.45;
maxG = 9d;
vib415n6 = 401.5;
maxMach = 2.023;
bz3hv6ow = 0.98;
x5rg5839 = 17617d;
uti9697r = 17678.4;
ec747z2c = 0.0175;
q79928iu = 4.5435;
r0woeqkg = 0.0159;
o6zflzr3 = -18.7311;
xw1dte8r = -1.9743;
b23w402q = -0.7956;
p8219wey = -0.0995;
n23cp5l8 = -0.2719;
qq373n7n = 0.0722;
pnh5m62g = 0.1344;
u6414h5l = 0.0163;
mw08l9bb = -1.5075;
f14vv8c9 = 0.794;
w18mf0k5 = 0.1;
cl3v62d3 = 29.65;
r4im22i9 = 350d;
lk2762l7 = 231.6;
sod85zl8 = 3d;
// Same layout as in F16A, with values about 0.5% higher above Mach 1.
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
3.335,
1.555,
3.439,
3.455,
3.371,
3.273,
3.178,
3.087,
3.01,
2.939,
2.878,
2.82};
j9164xrl = true;
wetThrust = 106001.1;
dryThrust = 65255.4;
// After the Set call, entry i sits at i × 609.6: entry 10 (0.515) at 6096, and the last entry, 0,
// at 18897.6.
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
// Scaled by dryThrust after its Set call, so entry 9 becomes 1.176 × 65255.4 ≈ 76740, and entry 10
// becomes 0.898 × 65255.4 ≈ 58599.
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
// Entry 10 (0.771) steps down from 0.934, and from entry 11 to the end the values stay at 0.749.
double[] firstTableValues = new double[] {
1d,
1d,
1d,
1d,
1d,
1d,
0.984,
0.962,
0.934,
0.934,
0.771,
0.749,
0.749,
0.749,
0.749,
0.749,
0.749,
0.749,
0.749,
0.749,
0.749,
0.749};
double secondTableStart=0d;
double secondTableStep=0.1;
// Starts above 1 (1.178 at entry 0), reaches exactly 1 at entry 4, then keeps falling to 0.423 at
// entry 21.
double[] secondTableValues = new double[] {
1.178,
1.167,
1.134,
1.078,
1d,
0.99,
0.98,
0.963,
0.954,
0.964,
0.824,
0.741,
0.675,
0.617,
0.569,
0.533,
0.502,
0.476,
0.462,
0.44,
0.431,
0.423};
loadoutWeapons = new string[] {
"AIM-9M"};
loadoutCounts = new int[] {
6};
// Six stations for an loadoutCounts count of 6. Rows 2 and 3 add an inner pair between the original
// entries.
stationPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(-3.03,-0.72,-0.5),
new ValleRa.Math.Vector3D(3.03,-0.72,-0.5),
new ValleRa.Math.Vector3D(-4.83,-1.31,-0.08),
new ValleRa.Math.Vector3D(4.83,-1.31,-0.08)};
// Six rows, index-aligned with stationPositions. The first four share (0, -3, 0); only the outer
// pair has a third component of ±90.
stationAngles = new ValleRa.Math.Angles3D[] {
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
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
q02p6x0n = 60d;
l27mlo9y = true;
h7w8kc5l = 298.9;
qc22upk8 = 6;
qf3b757h = new ValleRa.Math.Vector3D(0.92,-3.91,-0.16);
dc1rb396 = new ValleRa.Math.Vector3D(2.59,0d,-9.66);
w60y2h0w = true;
// Derived from cl3v62d3 = 29.65 set above, so the second row is {27.65, 1}; MultiplyScale then
// applies π/180, the degree-to-radian factor.
double[,] scaleTable = new double[,] {
{10d,0d},
{cl3v62d3-2d,1d}};
sj6829k7 = new ValleRa.Math.TablePair(scaleTable,false);
sj6829k7.MultiplyScale(Math.PI/180d);
cez2326i = 2d;
wingtipPosition = new ValleRa.Math.Vector3D(4.57,-2.652,-0.05);
exhaustPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(0d,-6.1,0d)};
// CreateTables must come before these Set calls, each MultiplyValues only after its own table's
// Set, and FinishConstruction last.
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
/// Assigns s6r6p6tp only after the parameterless body, including FinishConstruction, has already
/// run.
/// </summary>
public F16A1982(bool enabled):this() {
s6r6p6tp = enabled;
}
/// <summary>
/// w9o5ef07 is already true from the parameterless body; c29za9hj is set after construction
/// finishes.
/// </summary>
public F16A1982(int variant):this() {
w9o5ef07 = true;
c29za9hj = variant;
}
}
