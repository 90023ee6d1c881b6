/*
 * Configures one aircraft type entirely in its constructor by assigning inherited Avion fields:
 * identity and service years, flight limits, masses, engine coefficients, avionics values, weapon
 * loadouts and lookup tables built from inline arrays. The constructor assigns scalar fields and
 * weapon arrays first. It then calls setProperties, fills the tables through Set, scales the two
 * alpha tables with MultiplyValues, and calls MaximumFactors last. The class itself keeps no
 * state; only locals and inherited fields are used.
 */
using System;
using ValleRa;
using ValleRa.Math;
using UnityEngine;

/// <summary>
/// Declares no members of its own; all configuration happens in the parameterless constructor
/// below.
/// </summary>
public class F8Ue_Ord : Avion
{
		public F8Ue_Ord()
		{
		//------------------------1--------------------------
				// Información básica del modelo:
				UsarAnimacionSimple = true;
				modelo = "F-8E";
				modelo_largo = "F8U-2NE (F-8E) Crusader";
				Modelo = "F8U-2NE Crusader";
				Nacion = Nacionalidad.Fuerza.USN;
				Año_inicio = 1962;
				Año_limite = 1967;
				Refuelling_Init_delay = 3;	// Tiempo de demora para realizar la carga de combustible (en segundos).
				HasExternalLight = true; //Posee Luces de aterrizaje
		//------------------------19--------------------------
				// Información básica de vuelo:
				buffa_velos = 0.5;
				min_vel = 2f;
				max_vel = 4.0f;
				opt_load_w_pause = 240f;
				Aceptacion_Deslizamiento = true;
				piloto_y_mic = 0.77;
				IsCarrierOperable = true;//Puede operar junto a portaviones?
            arrest_hook_len = 24f; // Longitud del gancho de aterrizaje.
			radiostart_cmd_dist= 4.5f;
			elev_a_cmd = -8.87;
              	//------------------------19Fin--------------------------     
		//------------------------2--------------------------
				// Texto para Globopedia:
				Textos_A = "The F8U-2NE (F-8E) is the definitive production version of F-8.";
		//------------------------3--------------------------
				// Aerodinámica:
				EmptyZ = 8090.4;
				EmptyZMDZ = 4157.9;
				EmptyMass = 99.7101e3;
				MaxFuelMass = 10562.8;
				TotalMass = 104.7804e3;
				Cx_Cy_AOA = 34.84;
				Cx_Cy_AOS = 10.87;
				Cx_Cy_AOA_Flap = 3.59;
				Cx_Cy_AOS_Flap = 7.33;
				MinDragVel = 333.26;
				CoolF = 1.8;
				CoolI = 0.952;
				FusuelReserDist = 16.166e3;
				FusuelDist = 13.716e3;
		//------------------------4--------------------------
				// Motores:
				HPberylP = -0.093;
				HPberylS = 4.146;
				HPberylE = 0.0135;
				HPcruiseP = -21.0729;
				HPcruiseS = -2.8873;
				HPcruiseE = -0.7831;
				HPstallP = -0.0055;
				HPstallS = -0.3101;
				HPstallE = 0.044;
				HPdivingP = 0.192;
				HPdivingS = 0.0158;
				HPdivingE = -1.5463;
				HPspoolup = 0.772;
				HPslowdown = 0.15;
		//------------------------5--------------------------
				// Aviónica:
				NoBaroAlt = 26.84;
				NoRadarAlt = 270.98;
				NoPressureMa = 236.15;
				// The array is declared with length 20 and lists exactly 20 values, and C# rejects
				// an explicit size that differs from the list, so both must change together. The
				// array stays local and reaches the object only through setupCoolEfficiency
				// further down.
				double[] MaxLoadFactor_data = new double [20] {1,1,1,1,1,1,1.003,1.017,1.031,1.031,2.602, 1.023, 2.747, 2.773, 2.788, 2.742, 2.637, 2.528, 2.438, 2.361};
				TablasAlphaPersonalizadas = true;
				AlphaCrit1g = 80068;
				baseCriticalAlpha = 47596;
				// Tablas de vuelo:
				double[] ThrustAlt_data = new double [] {1, 0.952, 0.906, 0.86, 0.791, 0.618, 0.441, 0.432, 0.598, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.243, 0.205, 0.174, 0.146, 0.121, 0.1, 0.082, 0.066, 0.052, 0};
				// Both alpha arrays hold 21 values ending in 0. Each is later passed to Set with
				// 0.1 and 0 as its first two arguments, then given to MultiplyValues with
				// AlphaCrit1g or baseCriticalAlpha respectively.
				double[] AlphaCrit_data = new double [] {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 0};
				double[] CriticalAlpha_data = new double [] {1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.889, 0.369, 0.391, 0.415, 0.439, 0.463, 0.488, 0.51, 0.531, 0.548, 0.56, 0};
				double aeroInicio = 0;
				double aeroPaso = 0.1;
				double[] Aero_data = new double [] {1, 1, 1, 1, 1, 0.989, 0.966, 0.937, 0.9, 0.9, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764};
				double liftInicio = 0;
				double liftPaso = 0.1;
				double[] Lift_data = new double [] {1.209, 1.196, 1.157, 1.092, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.868, 0.75, 0.638, 0.547, 0.472, 0.416, 0.367, 0.328, 0.306, 0.275};
				// CoolF_table and CoolI_table are created here, unlike the other tables used
				// below. Each receives a 30-value array with 609.6 and 0 as its first two Set
				// arguments, the same pair ThrustAlt_table gets.
				double[] CoolF_data = new double [] {0.979, 0.988, 1, 1.016, 1.035, 1.058, 1.085, 1.116, 1.151, 1.19, 1.233, 1.281, 1.333, 1.39, 1.452, 1.519, 1.59, 1.667, 1.8, 1.8, 1.8, 1.8, 1.8, 1.264, 1.189, 0.985, 0.952, 0.908, 0.813, 0};
				CoolF_table = new Table1D();
				CoolF_table.Set(609.6,0,CoolF_data,false);
				double[] CoolI_data = new double [] {0.918, 0.919, 0.922, 0.921, 0.921, 0.924, 0.925, 0.927, 0.926, 0.928, 0.928, 0.929, 0.93, 0.929, 0.929, 0.929, 0.931, 0.93, 0.931, 0.925, 0.92, 0.91, 0.902, 0.866, 0, 0, 0, 0, 0, 0};
				CoolI_table = new Table1D();
				CoolI_table.Set(609.6,0,CoolI_data,false);
				// Array de misiles que se cargan según su posición:
				Missile_data = new string [1] {"AIM-9B"};
				Missile_Usage = new int [1] {4};
				// Four positions and four angles match the count of 4 given in Missile_Usage.
				Missile_Position = new Vector3D [4] {new Vector3D(-1.14, 2.68, 0.2), new Vector3D(1.03, 2.68, 0.25), new Vector3D(-1.07, 1.44, -0.28), new Vector3D(1.2, 1.44, -0.23)};
				Missile_Angle = new Angles3D [4] {new Angles3D(0,0,135), new Angles3D(0,0,-170), new Angles3D(0,0,0), new Angles3D(0,0,-35)};
				FFAR_data = new string [1] {"20MM_MK12"};
				FFAR_Usage = new int [1] {4};
				// As with the missiles, four launch points match the count of 4 in FFAR_Usage.
				FFAR_Position = new Vector3D [4] {new Vector3D(-0.58, 5.35, -0.25), new Vector3D(0.58, 5.35, -0.25), new Vector3D(-0.55, 5.44, -0.5), new Vector3D(0.55, 5.44, -0.5)}; //puntos de lanzamiento de NAR
		//------------------------6--------------------------
				// Radar_data: Escribir el nombre del sistema de radar que posee la aeronave.
				KLIFT = 576;
				Radar_data = "APQ-94";
				Radome_penality = 20.372e3;
				RadarOffset = new Vector3D(5.479, -4.983, 0.314);
				AP_TorqueArm = new Vector3D[1] {new Vector3D(0, -7.98, 0.09)};
				// setProperties is called only after every scalar field and weapon array above has
				// been assigned, and before any table is filled.
				setProperties();
				setupCoolEfficiency(MaxLoadFactor_data);
				// AeroTable and LiftTable get the 0.1 and 0 locals, passed as aeroPaso then
				// aeroInicio and liftPaso then liftInicio, each with a 20-value array.
				AeroTable.Set(aeroPaso,aeroInicio,Aero_data,false);
				LiftTable.Set(liftPaso,liftInicio,Lift_data,false);
				ThrustAlt_table.Set(609.6,0,ThrustAlt_data,false);
				AlphaCrit_table.Set(0.1,0,AlphaCrit_data,false);
				// Each alpha table is filled by Set before MultiplyValues runs on it.
				AlphaCrit_table.MultiplyValues(AlphaCrit1g);
				CriticalAlpha_table.Set(0.1,0,CriticalAlpha_data,false);
				CriticalAlpha_table.MultiplyValues(baseCriticalAlpha);
				// MaximumFactors is the final call, made after every table has been set and
				// scaled.
				MaximumFactors();
			}
}
