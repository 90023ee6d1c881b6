/*
 * Configures a second aircraft type through the same inherited Avion fields and the same
 * constructor sequence as F8Ue_Ord. Scalar settings and weapon arrays come first, then
 * setProperties, then table setup with Set and MultiplyValues, and MaximumFactors last. Besides
 * using different values, this constructor also assigns Can_Refuel, NumberOfSensors, SensorRange,
 * RadarScans, AP_SightOffset and AP_SightArm, and it does not assign Modelo.
 */
using System;
using ValleRa;
using ValleRa.Math;
using UnityEngine;

/// <summary>
/// Has no members of its own; the constructor below writes only inherited fields and locals.
/// </summary>
public class F8Uh : Avion
{
		public F8Uh()
		{
		//------------------------1--------------------------
				// Información básica del modelo:
				UsarAnimacionSimple = true;
				modelo = "F-8H";
				modelo_largo = "F-8H Crusader";
				Nacion = Nacionalidad.Fuerza.USN;
				Año_inicio = 1967;
				Año_limite = 1970;
				Refuelling_Init_delay = 2;	// Tiempo de demora para realizar la carga de combustible (en segundos).
				// Can_Refuel is set here alongside a Refuelling_Init_delay of 2, one less than the
				// 3 used in F8Ue_Ord.
				Can_Refuel = true; //Puede recargar combustible?
				HasExternalLight = true; //Posee Luces de aterrizaje
		//------------------------19--------------------------
				// Información básica de vuelo:
				buffa_velos = 0.5;
				min_vel = 2f;
				max_vel = 4.0f;
				opt_load_w_pause = 240f;
				Aceptacion_Deslizamiento = true;
				piloto_y_mic = 0.77;
				IsCarrierOperable = true;//Puede operar junto a porta-aviones?
            		arrest_hook_len = 24f; // Longitud del gancho de aterrizaje.
			radiostart_cmd_dist= 4.5f;
			elev_a_cmd = -8.87;
              //------------------------19Fin--------------------------     
		//------------------------2--------------------------
				// Texto para Globopedia:
				Textos_A = "The F-8H is the F-8D re-manufactured to extend its service life.";
		//------------------------3--------------------------
				// Aerodinámica:
				EmptyZ = 8482.3;
				EmptyZMDZ = 4157.9;
				EmptyMass = 104.5401e3;
				MaxFuelMass = 11074.5;
				TotalMass = 109.856e3;
				Cx_Cy_AOA = 34.84;
				Cx_Cy_AOS = 10.87;
				Cx_Cy_AOA_Flap = 3.59;
				Cx_Cy_AOS_Flap = 7.33;
				MinDragVel = 340.89;
				CoolF = 1.754;
				CoolI = 0.952;
				FusuelReserDist = 16.0934e3;
				FusuelDist = 13.716e3;
		//------------------------4--------------------------
				// Motores:
				HPberylP = -0.0946;
				HPberylS = 4.146;
				HPberylE = 0.0135;
				HPcruiseP = -22.1264;
				HPcruiseS = -2.8873;
				HPcruiseE = -0.7831;
				HPstallP = -0.0055;
				HPstallS = -0.3101;
				HPstallE = 0.044;
				HPdivingP = 0.192;
				HPdivingS = 0.0158;
				HPdivingE = -1.579;
				HPspoolup = 0.772;
				HPslowdown = 0.15;
		//------------------------5--------------------------
				// Aviónica:
				NoBaroAlt = 26.84;
				NoRadarAlt = 270.98;
				NoPressureMa = 236.15;
				// The array is declared with length 19 and lists 19 values, one fewer than in
				// F8Ue_Ord; a size that differs from the list would not compile. It reaches the
				// object only through setupCoolEfficiency.
				double[] MaxLoadFactor_data = new double [19] {1,1,1,1,1,1,1.003,1.017,1.031,1.031,2.602, 1.023, 2.747, 2.773, 2.788, 2.742, 2.637, 2.528, 2.438};
				TablasAlphaPersonalizadas = true;
				AlphaCrit1g = 80068;
				baseCriticalAlpha = 47596;
				// Tablas de vuelo:
				double[] ThrustAlt_data = new double [] {1, 0.952, 0.858, 0.722, 0.581, 0.436, 0.35, 0.483, 0.62, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.205, 0.173, 0.145, 0.12, 0.099, 0.081, 0.065, 0.051, 0};
				// Both alpha arrays here hold 20 values ending in 0, one fewer than in F8Ue_Ord,
				// while the Set arguments 0.1 and 0 stay the same.
				double[] AlphaCrit_data = new double [] {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0};
				double[] CriticalAlpha_data = new double [] {1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.909, 0.431, 0.457, 0.484, 0.512, 0.541, 0.569, 0.595, 0.619, 0.639, 0};
				double aeroInicio = 0;
				double aeroPaso = 0.1;
				// Aero_data and Lift_data hold 19 values each, while ThrustAlt_data and both Cool
				// arrays keep 30 entries.
				double[] Aero_data = new double [] {1, 1, 1, 1, 1, 0.992, 0.968, 0.939, 0.903, 0.903, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766};
				double liftInicio = 0;
				double liftPaso = 0.1;
				double[] Lift_data = new double [] {1.209, 1.196, 1.157, 1.092, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.866, 0.748, 0.636, 0.545, 0.47, 0.415, 0.366, 0.327, 0.305};
				// The flat run of 1.754 in this array equals the CoolF field assigned in the
				// aerodynamics block, just as the run of 1.8 matches CoolF in F8Ue_Ord.
				double[] CoolF_data = new double [] {1.002, 1.01, 1.023, 1.038, 1.057, 1.08, 1.106, 1.137, 1.171, 1.209, 1.252, 1.298, 1.349, 1.405, 1.465, 1.53, 1.6, 1.674, 1.754, 1.754, 1.754, 1.754, 1.754, 1.238, 1.186, 0.978, 0.941, 0.941, 0.832, 0};
				CoolF_table = new Table1D();
				CoolF_table.Set(609.6,0,CoolF_data,false);
				// The last six of the 30 entries are 0, as in F8Ue_Ord.
				double[] CoolI_data = new double [] {0.92, 0.922, 0.922, 0.924, 0.925, 0.925, 0.926, 0.928, 0.927, 0.93, 0.93, 0.931, 0.933, 0.932, 0.932, 0.933, 0.932, 0.932, 0.932, 0.927, 0.92, 0.911, 0.901, 0.847, 0, 0, 0, 0, 0, 0};
				CoolI_table = new Table1D();
				CoolI_table.Set(609.6,0,CoolI_data,false);
				// Array de misiles que se cargan según su posición:
				Missile_data = new string [1] {"AIM-9D"};
				Missile_Usage = new int [1] {4};
				// Four positions and four angles match the count of 4 in Missile_Usage; the
				// coordinates and angles equal those in F8Ue_Ord, and only the missile name
				// differs.
				Missile_Position = new Vector3D [4] {new Vector3D(-1.14, 2.68, 0.2), new Vector3D(1.03, 2.68, 0.25), new Vector3D(-1.07, 1.44, -0.28), new Vector3D(1.2, 1.44, -0.23)};
				Missile_Angle = new Angles3D [4] {new Angles3D(0,0,135), new Angles3D(0,0,-170), new Angles3D(0,0,0), new Angles3D(0,0,-35)};
				FFAR_data = new string [1] {"20MM_MK12"};
				FFAR_Usage = new int [1] {4};
				FFAR_Position = new Vector3D [4] {new Vector3D(-0.58, 5.35, -0.25), new Vector3D(0.58, 5.35, -0.25), new Vector3D(-0.55, 5.44, -0.5), new Vector3D(0.55, 5.44, -0.5)}; //puntos de lanzamiento de NAR
		//------------------------6--------------------------
				// Radar_data: Escribir el nombre del sistema de radar que posee la aeronave.
				KLIFT = 576;
				Radar_data = "APQ-149";
				Radome_penality = 22.224e3;
				// F8Ue_Ord does not assign these sensor settings or the two sight vectors below.
				NumberOfSensors = 2;
				SensorRange = 30f;
				RadarScans = 3;
				AP_SightOffset = new Vector3D(0,-3.21,-0.88);
				AP_SightArm = new Vector3D(0,0,-10);
				RadarOffset = new Vector3D(5.479, -4.983, 0.314);
				AP_TorqueArm = new Vector3D[1] {new Vector3D(0, -7.98, 0.09)};
				// setProperties runs after every field above, including the sensor and sight
				// settings, and before any table is filled.
				setProperties();
				setupCoolEfficiency(MaxLoadFactor_data);
				AeroTable.Set(aeroPaso,aeroInicio,Aero_data,false);
				LiftTable.Set(liftPaso,liftInicio,Lift_data,false);
				ThrustAlt_table.Set(609.6,0,ThrustAlt_data,false);
				AlphaCrit_table.Set(0.1,0,AlphaCrit_data,false);
				// MultiplyValues follows the Set call on the same table, using the AlphaCrit1g and
				// baseCriticalAlpha values assigned earlier.
				AlphaCrit_table.MultiplyValues(AlphaCrit1g);
				CriticalAlpha_table.Set(0.1,0,CriticalAlpha_data,false);
				CriticalAlpha_table.MultiplyValues(baseCriticalAlpha);
				// MaximumFactors comes last, after all tables are set and scaled.
				MaximumFactors();
			}
}
