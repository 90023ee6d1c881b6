using System;
/// <summary>
/// F-16AM, the F-16A with the Mid-Life Upgrade (MLU): F16A with its own names, years, loadout,
/// stations and radar. The base of F16AM_BAF and F16AM_RNLAF.
/// </summary>
public class F16A_MLU:F16A {
public F16A_MLU() {
dbName = "F-16A_MLU";
fullName = "F-16AM Fighting Falcon";
dbEntryYear = 1998;
exitYear = 2030;
b14l5e81 = 1;
q41brd93 = true;
tu82j2rp = true;
he5pui85 = 1.1;
loadoutWeapons = new string[] {
"AIM-9M",
"AIM-120B"};
loadoutCounts = new int[] {
2,
4};
// The inner pair is at index 2-3 and the rolled outer pair at 4-5.
stationPositions = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(-3.03,-0.86,-0.568),
new ValleRa.Math.Vector3D(3.03,-0.86,-0.568),
new ValleRa.Math.Vector3D(-4.854,-1.31,-0.08),
new ValleRa.Math.Vector3D(4.854,-1.31,-0.08)};
stationAngles = new ValleRa.Math.Angles3D[] {
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-2.5,90d),
new ValleRa.Math.Angles3D(0d,-2.5,-90d)};
// One flag per station, same order and length as stationPositions.
jqj8liz4 = new bool[] {
true,
true,
false,
false,
true,
true};
radarName = "APG-66(V)2";
radarRange = 59338.08;
// Runs after the new loadout is set.
BuildDefaultLoadout();
}
}
