using System;
/// <summary>
/// F-16AM, the F-16A with the Mid-Life Upgrade (MLU): df356j18 with its own names, years, loadout,
/// stations and radar. The base of k09kmr68 and bm5i67yk.
/// </summary>
public class gkm9kyvw:df356j18 {
public gkm9kyvw() {
w644g5m0 = "F-16A_MLU";
wnm1rm5c = "F-16AM Fighting Falcon";
pec09tgt = 1998;
uw0oe8z6 = 2030;
b14l5e81 = 1;
q41brd93 = true;
tu82j2rp = true;
he5pui85 = 1.1;
nca458y5 = new string[] {
"AIM-9M",
"AIM-120B"};
o420678x = new int[] {
2,
4};
// The inner pair is at index 2-3 and the rolled outer pair at 4-5.
i2trl4yd = new ValleRa.Math.Vector3D[] {
new ValleRa.Math.Vector3D(-3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(3.9,-1.1,-0.49),
new ValleRa.Math.Vector3D(-3.03,-0.86,-0.568),
new ValleRa.Math.Vector3D(3.03,-0.86,-0.568),
new ValleRa.Math.Vector3D(-4.854,-1.31,-0.08),
new ValleRa.Math.Vector3D(4.854,-1.31,-0.08)};
g5yjt8xa = new ValleRa.Math.Angles3D[] {
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-3d,0d),
new ValleRa.Math.Angles3D(0d,-2.5,90d),
new ValleRa.Math.Angles3D(0d,-2.5,-90d)};
// One flag per station, same order and length as i2trl4yd.
jqj8liz4 = new bool[] {
true,
true,
false,
false,
true,
true};
j852qetk = "APG-66(V)2";
oub5v74f = 59338.08;
// Runs after the new loadout is set.
l48z7j1a();
}
}
