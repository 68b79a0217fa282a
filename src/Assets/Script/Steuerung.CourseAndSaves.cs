/*
 * Draws the swing meter, sets the ground braking factor for a shot, sets up a course's hole count,
 * sky and par table, reads the Android and OpenGL version from system strings, tests which side of
 * an out line the ball is on, saves and loads settings and round data through PlayerPrefs,
 * measures ground distances, resets the game and places an aiming pole. Nearly all state lives in
 * the shared init object and its scoreboard, bestlist and tour parts, plus scratch fields such as
 * dummyint and dummystr that several methods overwrite. daten_speichern writes the PlayerPrefs
 * keys that daten_laden_gameinfo and daten_laden_oldgame read back. change_course must set
 * init.course first, because the sky and par table depend on it.
 */
using System;
using System.Text;
using UnityEngine;
using Boo.Lang.Runtime;

[RequireComponent(typeof(AudioSource))]
[RequireComponent(typeof(Rigidbody))]
public partial class Steuerung : MonoBehaviour
{
	/// <summary>
	/// Drawn only while the info panel is hidden. Bar heights are the raw value times
	/// init.schwungzoom. For example, schwung 30 at zoom 2 gives a 60-pixel box starting at
	/// y0ausholen.
	/// </summary>
	public virtual void anzeige_schwungpannel()
	{
		// Starts one row down, so each extra label goes one yzeilenabstand below the first label
		// at buttonhohe.
		int zeilenoffset = init.yzeilenabstand;
		float breite = 10 * init.schwungzoom;
		// Horizontal step between the meter columns: the max marker sits at offset 0, the speed
		// bar at 1 step and the resting swing bar at 2 steps.
		float schwungfaktor = 4 * init.schwungzoom;
		float schwungmaxhoehe = schwungmax * init.schwungzoom;
		float schwungspeedhoehe = schwungspeed * init.schwungzoom;
		float schwunghoehe = schwung * init.schwungzoom;
		float dreiclickslicestartx = 0;
		if (!init.zeigeschwungpannelinfo) {
			// 0
			GUI.Box(new Rect (init.x0ausholen - 2, init.y0ausholen - 1, breite * 2, init.y120ausholen - init.y0ausholen), string.Empty, styledgrau);
			//schwung
			if (schwunghoehe > 0) {
				// ausholen values 1 and 2 draw the same yellow bar in column 1. Any other value
				// draws it orange in column 2.
				if (ausholen == 1) {
					GUI.Box(new Rect (init.x0ausholen + schwungfaktor * 1, init.y0ausholen, breite, schwunghoehe), string.Empty, styleyellow);
				} else if (ausholen == 2) {
					GUI.Box(new Rect (init.x0ausholen + schwungfaktor * 1, init.y0ausholen, breite, schwunghoehe), string.Empty, styleyellow);
				} else {
					GUI.Box(new Rect (init.x0ausholen + schwungfaktor * 2, init.y0ausholen, breite, schwunghoehe), string.Empty, styleorange);
				}
			} else {
				// A negative value would give a negative Rect height, so the box starts at
				// y0ausholen plus the negative height and uses the positive size. For example,
				// schwung -10 at zoom 2 gives a box from y0ausholen-20 with height 20.
				GUI.Box(new Rect (init.x0ausholen + schwungfaktor * 2, init.y0ausholen + schwunghoehe, breite, -1 * schwunghoehe), string.Empty, styleorange);
			}
			// schwung safe gelb
			if (init.PP_swingmode != -1) {
				if (schwungmaxhoehe > 0) {
					GUI.Box(new Rect (init.x0ausholen, init.y0ausholen, schwungfaktor, schwungmaxhoehe), string.Empty, styleyellow);
				} else {
					GUI.Box(new Rect (init.x0ausholen, init.y0ausholen + schwungmaxhoehe, schwungfaktor, -1 * schwungmaxhoehe), string.Empty, styleyellow);
				}
			}
			//schwungspeed rot
			if ((init.PP_swingmode == 1) && (schwungspeedhoehe > 0)) {
				// The red speed bar appears only in swing mode 1, and only when it is positive.
				GUI.Box(new Rect (init.x0ausholen + schwungfaktor * 1, init.y0ausholen, schwungfaktor, schwungspeedhoehe), string.Empty, stylerot);
			}
			//skala
			x0 = (int)init.x0ausholen;
			// Scale text is white in three-click mode. Every other mode, including any unexpected
			// value, uses red.
			if (init.PP_swingmode == -1) {
				GUI.contentColor = Color.white;
			} else if (init.PP_swingmode == 0) {
				GUI.contentColor = Color.red;
			} else if (init.PP_swingmode == 2) {
				GUI.contentColor = Color.red;
			} else {
				GUI.contentColor = Color.red;
			}
			GUI.Label(new Rect (x0, init.y0ausholen, init.fontlange10 * 0.5f, init.yzeilenabstand), "0");
			GUI.Label(new Rect (x0, init.y100ausholen, init.fontlange10 * 0.5f, init.yzeilenabstand), "100");
			GUI.Label(new Rect (x0, init.y50ausholen, init.fontlange10 * 0.5f, init.yzeilenabstand), "25");
			// When helpzahlblink is 50, the plain "50" gives way to a wider "50 Air-Range" label.
			// It appears only on frames where init.blinken is true, so it flashes.
			if (init.helpzahlblink == 50) {
				if (init.blinken) {
					GUI.Label(new Rect (x0, init.y75ausholen, init.fontlange10, init.yzeilenabstand), "50 Air-Range");
				}
			} else {
				GUI.Label(new Rect (x0, init.y75ausholen, init.fontlange10 * 0.5f, init.yzeilenabstand), "50");
			}
			//schwungspeed
			x0 = init.x0schwungpannel + init.textrand;
			// Readouts are hidden only while the ball is on the tee and no backswing has started
			// (ausholen 0).
			if ((init.ballmode != init.BALLMODE_TEE) || (ausholen > 0)) {
				// The cast truncates toward zero, so a schwungmax of 87.9 shows as 87.
				dummyint = (int)schwungmax;
				GUI.contentColor = Color.yellow;
				if ((init.PP_swingmode == 1)) {
					GUI.Label(new Rect (x0, init.buttonhohe, init.fontlange10, init.yzeilenabstand), "BSmax:" + (dummyint));
				} else {
					GUI.Label(new Rect (x0, init.buttonhohe, init.fontlange10, init.yzeilenabstand), "Power:" + (dummyint));
				}
				//schwung
				if (ausholen == 0) {
					if ((init.PP_swingmode == 1)) {
						dummyint = (int)schwungspeed;
						GUI.contentColor = Color.red;
						GUI.Label(new Rect (x0, init.buttonhohe + zeilenoffset, init.fontlange10, init.yzeilenabstand), "DSSpeed:" + (dummyint));
						zeilenoffset += init.yzeilenabstand;
						dummyint = (int)schwung;
						GUI.contentColor = init.f_orange;
						GUI.Label(new Rect (x0, init.buttonhohe + zeilenoffset, init.fontlange10, init.yzeilenabstand), "Shotpower:" + (dummyint));
					}
					//ldrlegende
					zeilenoffset += init.yzeilenabstand;
					// The curve legend is skipped for the club numbered SCHLAGERMAX.
					if (init.schlagernr != init.SCHLAGERMAX) {
						// Values below -1 read Slice and values above 1 read Hook. Between them
						// the value is shown in half steps. For example, ldrall 0.7 becomes
						// (int)1.4 = 1, shown as "Straight:0.5", and -3.6 becomes "Slice:-3".
						if (ldrall < (-1)) {
							dummyint = (int)(ldrall);
							dummystr = "Slice:" + dummyint;
						} else if ((ldrall > 1)) {
							dummyint = (int)(ldrall);
							dummystr = "Hook:" + dummyint;
						} else {
							dummyint = (int)(ldrall * 2);
							dummystr = "Straight:" + (dummyint / 2.0f);
						}
						GUI.Label(new Rect (x0, init.buttonhohe + zeilenoffset, init.fontlange10, init.yzeilenabstand), dummystr);
					}
				}
			}
			if (init.PP_swingmode == -1) {
				// schwingen_3click runs on every GUI pass in this mode, before its text
				// dreiclickStr is drawn as a three-row label.
				schwingen_3click();
				GUI.contentColor = Color.white;
				GUI.Label(new Rect (init.x0schwungpannel, init.buttonhohe, init.fontlange10, init.yzeilenabstand * 3), dreiclickStr);
				if (showslice) {
					// The second marker is shifted sideways by dreiclickslice times the zoom and
					// drawn one image height above the first. The first marker stays at the
					// unshifted reference point.
					dreiclickslicestartx = dreiclickslice * init.schwungzoom;
					GUI.contentColor = Color.white;
					// Right-handed play anchors the markers beside the meter. Left-handed play
					// anchors them at 70% of x1schwungpannel.
					if (init.PP_lefthand == 0) {
						x0 = (int)(init.x0ausholen + init.slicebildbreitehalbe);
					} else {
						x0 = (int)(init.x1schwungpannel * 0.7f);
					}
					// x0 and y0 are shared fields, so their earlier values are overwritten here.
					y0 = (int)(init.y0ausholen - init.slicebildbreite);
					GUI.Label(new Rect (x0 + dreiclickslicestartx, y0 - init.slicebildbreite, init.slicebildbreite, init.slicebildbreite), slicetexture);
					GUI.Label(new Rect (x0, y0, init.slicebildbreite, init.slicebildbreite), slicetexture);
				}
			} else if (init.PP_swingmode == 2) {
				//sweetspot
				if (showslice) {
					GUI.contentColor = Color.white;
					GUI.Label(new Rect (x1centerschwung - init.slicebildbreitehalbe, y1centerschwung - init.slicebildbreite, init.slicebildbreite, init.slicebildbreite), slicetexture);
					// The first marker sits on the first swing center. The second sits at the x
					// midpoint of both centers, two image heights above the second center.
					GUI.Label(new Rect ((x2centerschwung + x1centerschwung) / 2 - init.slicebildbreitehalbe, y2centerschwung - init.slicebildbreite * 2, init.slicebildbreite, init.slicebildbreite), slicetexture);
				}
				// legende if not swingcomplete
				if ((init.schlagernr != init.SCHLAGERMAX) && (ausholen > 0)) {
					if (ldrall < (-1)) {
						dummyint = (int)(ldrall);
						dummystr = "Slice:" + dummyint;
					} else if ((ldrall > 1)) {
						dummyint = (int)(ldrall);
						dummystr = "Hook:" + dummyint;
					} else {
						dummystr = "Straight";
					}
					// This runs only when ausholen > 0, so the block that advances zeilenoffset
					// was skipped and it still equals one row. The label therefore lands two rows
					// below buttonhohe, at the x0 set for the readouts.
					GUI.Label(new Rect (x0, init.buttonhohe + zeilenoffset * 2, init.fontlange10, init.yzeilenabstand), dummystr);
				}
			} else {
				if (showslice) {
					GUI.contentColor = Color.white;
					// Modes other than -1 and 2 draw three markers centered on the two swing
					// centers and the slice origin.
					GUI.Label(new Rect (x1centerschwung - init.slicebildbreitehalbe, y1centerschwung - init.slicebildbreitehalbe, init.slicebildbreite, init.slicebildbreite), slicetexture);
					GUI.Label(new Rect (x2centerschwung - init.slicebildbreitehalbe, y2centerschwung - init.slicebildbreitehalbe, init.slicebildbreite, init.slicebildbreite), slicetexture);
					GUI.Label(new Rect (init.xslice0 - init.slicebildbreitehalbe, init.yslice0 - init.slicebildbreitehalbe, init.slicebildbreite, init.slicebildbreite), slicetexture);
				}
			}
		}
	}
	/// <summary>
	/// Rules run in order, and later ones replace or multiply bodenbremse. For example, with deep
	/// rough, club 1, dummy &gt; 0 and bodenabschlagbremse 20, the result is 0.8 * 0.3 = 0.24. Club
	/// 0 on deep rough first gets 0.3 and then 0.3 * 0.4 = 0.12.
	/// </summary>
	public virtual void ball_get_bodenbremse()
	{
		// Cleared first, so backspin is only allowed when the surface and club check below sets
		// it.
		allowbackspinstart = false;
		// A negative surfaceIndex means no surface was found, and the ball gets no braking (factor
		// 1).
		if (surfaceIndex > -1) {
			if (dummy > 0) {
				// A positive dummy cuts the factor by bodenabschlagbremse percent. For example, 25
				// gives 0.75.
				bodenbremse = (100 - init.bodenabschlagbremse) / 100.0f;
			} else {
				bodenbremse = 1;
			}
			if ((surfaceIndex == init.ART_BUNKER) || (surfaceIndex == init.ART_FLATWATER) || (surfaceIndex == init.ART_BEACH)) {
				// The second-to-last club on bunker, flat water or beach gets a fixed 0.8,
				// replacing the value above.
				if ((init.schlagernr == init.SCHLAGERMAX - 1)) {
					bodenbremse = 0.8f;
				}
			}
			// Club 0 anywhere except the fairway is fixed at 0.3. On deep rough the multiplier
			// below then applies on top of it.
			if ((surfaceIndex != init.ART_FAIR) && (init.schlagernr == 0)) {
				bodenbremse = 0.3f;
			}
			if ((surfaceIndex == init.ART_DEEPROUGH)) {
				if ((init.schlagernr == 0)) bodenbremse *= 0.4f;
				if ((init.schlagernr == 1) || (init.schlagernr == 2)) bodenbremse *= 0.3f;
				if ((init.schlagernr == 3) || (init.schlagernr == 4)) bodenbremse *= 0.7f;
				if ((init.schlagernr == 5)) bodenbremse *= 0.85f;
			}
			if ((surfaceIndex == init.ART_FAIR) || (surfaceIndex == init.ART_LIGHTROUGH) || (surfaceIndex == init.ART_GREEN)) {
				// The club table holds boxed values, so the entry is unboxed through the Boo
				// runtime. Backspin starts only on fairway, light rough or green when this maximum
				// is positive.
				dummy2 = RuntimeServices.UnboxSingle(init.schlagerbackspinmax[init.schlagernr]);
				if ((dummy2 > 0)) allowbackspinstart = true;
			}
		} else {
			bodenbremse = 1;
		}
	}
	/// <summary>
	/// The hole count defaults to 18. It is 6 for app 3 on tour 9 and 10 in academy mode. The lite
	/// cap of 5 is applied after the sky is set, but before the par loop uses lochmax.
	/// </summary>
	public virtual void change_course()
	{
		init.lochmax = 18;
		if ((init.rwapp == 3) && (init.PP_tournr == 9)) init.lochmax = 6;
		if (init.academymode == 1) init.lochmax = 10;
		// Course 0 is always sunny. Other courses get sky 1 when rwapp > 1 and sky 2 otherwise.
		if (init.rwapp > 1) {
			if (init.course == 0) {
				init.PP_sky = 0;
			} else {
				init.PP_sky = 1;
			}
		} else {
			if (init.course == 0) {
				init.PP_sky = 0;
			} else {
				init.PP_sky = 2;
			}
		}
		// Must follow the PP_sky choice above, because change_sky reads it.
		change_sky();
		terrainData = rwterrain.terrainData;
		terrainPos=rwterrain.transform.position;
		init_bestlist.blcourse = init.course;
		if ((init.liteversion == 1) || (init.liteversion == 3)) {
			if (init.academymode == 0) init.lochmax = 5;
		}
		init_scoreboard.parsumme = 0;
		// Index 0 is unused. Holes past lochmax get par 0, so they add nothing to parsumme. For
		// example, with lochmax 5, only par[1..5] are filled and summed from the lochpar left by
		// each get_level_daten call.
		for (int i = 1; i < init.LOCHDIMMAX; i++) {
			if (i <= init.lochmax) {
				get_level_daten( i, 1);
			} else {
				lochpar = 0;
			}
			init_scoreboard.par [i] = lochpar;
			init_scoreboard.parsumme += lochpar;
		}
	}
	/// <summary>
	/// Sky 0 sets the sunny skybox with a light background and water horizon. Sky 1 removes the
	/// skybox but keeps the light colors. Any other value removes it and uses dark blue for both.
	/// The sun light is reset to white first in every case.
	/// </summary>
	public virtual void change_sky()
	{
		waterObject.renderer.material.GetColor ("_horizonColor");
		target_sonne.light.color = Color.white;
		if ((init.PP_sky == 0)) {
			RenderSettings.skybox = sunnyskymaterial;
			Camera.main.backgroundColor = init.f_himmelhellblau;
			waterObject.renderer.material.SetColor ("_horizonColor", init.f_waterhell);
		} else if ((init.PP_sky == 1)) {
			//0 sunny
			//1 halfsnight
			//2 night
			RenderSettings.skybox = null;
			Camera.main.backgroundColor = init.f_himmelhellblau;
			waterObject.renderer.material.SetColor ("_horizonColor", init.f_waterhell);
		} else {
			RenderSettings.skybox = null;
			Camera.main.backgroundColor = init.f_himmeldunkelblau;
			waterObject.renderer.material.SetColor ("_horizonColor", init.f_himmeldunkelblau);
		}
	}
	/// <summary>
	/// Every pattern is searched as a substring, and a later match overwrites an earlier one. If
	/// nothing matches, the version stays -1 and the display string keeps whatever it held before.
	/// For example, "Android OS 5.1.1" gives 51, and "OpenGL ES 3.1 ..." gives 310.
	/// </summary>
	public virtual void check_android()
	{
		init.rwandroidversion = -1;
		dummystr = SystemInfo.operatingSystem;
		dummyint = dummystr.IndexOf("Android OS 4.3");
		if (dummyint > -1) {
			init.rwandroidversion = 43;
			init.rwandroidstr = "Android 4.3";
		}
		dummyint = dummystr.IndexOf("Android OS 4.4");
		if (dummyint > -1) {
			init.rwandroidversion = 44;
			init.rwandroidstr = "Android 4.4";
		}
		dummyint = dummystr.IndexOf("Android OS 5.0");
		if (dummyint > -1) {
			init.rwandroidversion = 50;
			init.rwandroidstr = "Android 5.0";
		}
		dummyint = dummystr.IndexOf("Android OS 5.1");
		if (dummyint > -1) {
			init.rwandroidversion = 51;
			init.rwandroidstr = "Android 5.1";
		}
		dummyint = dummystr.IndexOf("Android OS 6.0");
		if (dummyint > -1) {
			init.rwandroidversion = 60;
			init.rwandroidstr = "Android 6.0";
		}
		init.rwopenglversion = -1;
		dummystr = SystemInfo.graphicsDeviceVersion;
		dummyint = dummystr.IndexOf("OpenGL ES 2.0");
		if (dummyint > -1) {
			init.rwopenglversion = 200;
			init.rwopenglstr = "OpenGL 2.0";
		}
		dummyint = dummystr.IndexOf("OpenGL ES 3.0");
		if (dummyint > -1) {
			init.rwopenglversion = 300;
			init.rwopenglstr = "OpenGL 3.0";
		}
		dummyint = dummystr.IndexOf("OpenGL ES 3.1");
		if (dummyint > -1) {
			init.rwopenglversion = 310;
			init.rwopenglstr = "OpenGL 3.1";
		}
	}
	/// <summary>
	/// Returns true when the flag and the ball lie on opposite sides of the line from out1 toward
	/// out2. For example, if the line points at 90°, the flag at 60° and the ball at 120°, the
	/// differences are 30 and -30, and their product -900 &lt; 0 gives true. A ball exactly on the
	/// line gives 0, which returns false.
	/// </summary>
	public virtual bool check_outcube()
	{
		//0-360
		float winkelout12 = hilf_geo_functions.get_worldwinkel_to_target(target_out1.position.x, target_out1.position.z, target_flag.position.x, target_flag.position.z);
		if ((winkelout12 < 0)) winkelout12 += 360;
		float winkelkugelout12 = hilf_geo_functions.get_worldwinkel_to_target(target_out1.position.x, target_out1.position.z, transform.position.x, transform.position.z);
		if ((winkelkugelout12 < 0)) winkelkugelout12 += 360;
		float winkelout1out2 = hilf_geo_functions.get_worldwinkel_to_target(target_out1.position.x, target_out1.position.z, target_out2.position.x, target_out2.position.z);
		if ((winkelout1out2 < 0)) winkelout1out2 += 360;
		//-180 bis +180
		float winkelkugeloutc12 = winkelout1out2 - winkelout12;
		if (winkelkugeloutc12 > 180) winkelkugeloutc12 -= 360;
		if (winkelkugeloutc12 < (-180)) winkelkugeloutc12 += 360;
		float winkelkugeloutc1ko = winkelout1out2 - winkelkugelout12;
		if (winkelkugeloutc1ko > 180) winkelkugeloutc1ko -= 360;
		if (winkelkugeloutc1ko < (-180)) winkelkugeloutc1ko += 360;
		return (winkelkugeloutc12 * winkelkugeloutc1ko < 0);
	}
	/// <summary>
	/// Each default is what a first launch without saved keys gets.
	/// </summary>
	public virtual void daten_laden_gameinfo()
	{
		zt(3, "load game info...");
		init.PP_holeinprogress = PlayerPrefs.GetInt("PP_holeinprogress", 0);
		init.PP_tournr = PlayerPrefs.GetInt("PP_tournr", 0);
		init.PP_versioninforeaded = PlayerPrefs.GetInt("PP_versioninforeaded", 0);
		init.PP_playerlevel = PlayerPrefs.GetInt("PP_playerlevel", 1);
		init.PP_playername = PlayerPrefs.GetString("PP_playername", "A.B.");
		init.PP_grafikdetail = PlayerPrefs.GetInt("PP_grafikdetail", 100);
		init.PP_yard = PlayerPrefs.GetInt("PP_yard", 1);
		init.PP_forcecamview = PlayerPrefs.GetInt("PP_forcecamview", 1);
		init.PP_lessbounce = PlayerPrefs.GetInt("PP_lessbounce", 1);
		init.PP_totalrange = PlayerPrefs.GetInt("PP_totalrange", 1);
		init.PP_wind = PlayerPrefs.GetInt("PP_wind", 0);
		init.PP_flag = PlayerPrefs.GetInt("PP_flag", 2);
		init.PP_slice = PlayerPrefs.GetInt("PP_slice", 1);
		init.PP_fpstest = PlayerPrefs.GetInt("PP_fpstest", 0);
		init.PP_swingmode = PlayerPrefs.GetInt("PP_swingmode", 2);
		init.PP_rotatecamview = PlayerPrefs.GetInt("PP_rotatecamview", 1);
		init.PP_lefthand = PlayerPrefs.GetInt("PP_lefthand", 0);
		init.PP_itemdriver = PlayerPrefs.GetInt("PP_itemdriver", 0);
		init.PP_tipofday = PlayerPrefs.GetInt("PP_tipofday", 1);
		init.PP_mulligan = PlayerPrefs.GetInt("PP_mulligan", 1);
		init.PP_werbung = PlayerPrefs.GetInt("PP_werbung", 0);
		init.PP_ambient = PlayerPrefs.GetInt("PP_ambient", 1);
		init.PP_put = PlayerPrefs.GetInt("PP_put", 0);
		init.PP_itemswing = PlayerPrefs.GetInt("PP_itemswing", 0);
		init.PP_password = PlayerPrefs.GetInt("PP_password", 0);
		init.PP_gost = PlayerPrefs.GetInt("PP_gost", 0);
		init.PP_run = PlayerPrefs.GetInt("PP_run", 0);
		init.PP_greengridauto = PlayerPrefs.GetInt("PP_greengridauto", 0);
		init.PP_tutplayed = PlayerPrefs.GetInt("PP_tutplayed", 0);
		// The bestlist methods act on whichever course blcourse names, so each course is loaded
		// and sorted in turn. Then blcourse is restored to the current course.
		init_bestlist.blcourse = 0;
		init_bestlist.load_bestlist_from_pp();
		init_bestlist.sortiere_bestlist();
		init_bestlist.blcourse = 1;
		init_bestlist.load_bestlist_from_pp();
		init_bestlist.sortiere_bestlist();
		init_bestlist.blcourse = init.course;
		tour.daten_load_medal_from_pp();
		zt(3, "load game info DONE");
	}
	/// <summary>
	/// Loads only the holes before init.lochnr, so lochnr must already be set. For example, lochnr
	/// 7 restores holes 1 to 6 for the player, sp1 and the ghost. Per-hole playhole flags default
	/// to 1.
	/// </summary>
	public virtual void daten_laden_oldgame()
	{
		zt(3, "load OLD game...");
		init_scoreboard.daten_load_hits_from_pp(1, (init.lochnr - 1));
		init_scoreboard.sp1_daten_load_hits_from_pp(1, (init.lochnr - 1));
		init_scoreboard.gost_daten_load_hits_from_pp(1, (init.lochnr - 1));
		for (int i = 1; i <= init.lochmax; i++) {
			init_scoreboard.playhole [i] = PlayerPrefs.GetInt("PP_playhole" + i, 1);
		}
		zt(3, "load OLD game DONE");
		if (init.PP_tournr > 0) {
			zt(3, "load OLD tour...");
			tour.daten_load_tour_from_pp((init.lochnr - 1));
			zt(3, "load OLD tour DONE");
		}
	}
	/// <summary>
	/// Hole in progress is stored as the hole number, plus 18 on any course other than 0. For
	/// example, hole 4 on course 1 is stored as 22. It is 0 when the round is finished or in
	/// academy mode.
	/// </summary>
	public virtual void daten_speichern()
	{
		zt(5, "save game info...");
		if (init.course == 0) {
			dummyint = init.lochnr;
		} else {
			dummyint = init.lochnr + 18;
		}
		if (init.roundfinished) {
			dummyint = 0;
			// Clearing the tour number before it is written means a finished round also skips the
			// tour save at the end.
			init.PP_tournr = 0;
		}
		if (init.academymode == 1) {
			dummyint = 0;
		}
		PlayerPrefs.SetInt("PP_holeinprogress", dummyint);
		PlayerPrefs.SetInt("PP_tournr", init.PP_tournr);
		// Stores init.versioninfo under the key that loading reads into PP_versioninforeaded.
		PlayerPrefs.SetInt("PP_versioninforeaded", init.versioninfo);
		PlayerPrefs.SetInt("PP_playerlevel", init.PP_playerlevel);
		PlayerPrefs.SetString("PP_playername", init.PP_playername);
		PlayerPrefs.SetInt("PP_grafikdetail", init.PP_grafikdetail);
		PlayerPrefs.SetInt("PP_yard", init.PP_yard);
		PlayerPrefs.SetInt("PP_forcecamview", init.PP_forcecamview);
		PlayerPrefs.SetInt("PP_lessbounce", init.PP_lessbounce);
		PlayerPrefs.SetInt("PP_totalrange", init.PP_totalrange);
		PlayerPrefs.SetInt("PP_wind", init.PP_wind);
		PlayerPrefs.SetInt("PP_flag", init.PP_flag);
		PlayerPrefs.SetInt("PP_slice", init.PP_slice);
		PlayerPrefs.SetInt("PP_fpstest", init.PP_fpstest);
		PlayerPrefs.SetInt("PP_swingmode", init.PP_swingmode);
		PlayerPrefs.SetInt("PP_rotatecamview", init.PP_rotatecamview);
		PlayerPrefs.SetInt("PP_lefthand", init.PP_lefthand);
		PlayerPrefs.SetInt("PP_itemdriver", init.PP_itemdriver);
		PlayerPrefs.SetInt("PP_tipofday", init.PP_tipofday);
		PlayerPrefs.SetInt("PP_mulligan", init.PP_mulligan);
		PlayerPrefs.SetInt("PP_werbung", init.PP_werbung);
		PlayerPrefs.SetInt("PP_ambient", init.PP_ambient);
		PlayerPrefs.SetInt("PP_put", init.PP_put);
		PlayerPrefs.SetInt("PP_itemswing", init.PP_itemswing);
		PlayerPrefs.SetInt("PP_password", init.PP_password);
		PlayerPrefs.SetInt("PP_gost", init.PP_gost);
		PlayerPrefs.SetInt("PP_greengridauto", init.PP_greengridauto);
		PlayerPrefs.SetInt("PP_tutplayed", init.PP_tutplayed);
		//local
		for (int i = 1; i <= init.lochmax; i++) {
			dummyint = init_scoreboard.playhole [i];
			PlayerPrefs.SetInt("PP_playhole" + ( i ), dummyint);
		}
		// The same blcourse switching as in loading, so both courses' lists are written before the
		// current course is restored.
		init_bestlist.blcourse = 0;
		init_bestlist.save_bestlist_to_pp();
		init_bestlist.blcourse = 1;
		init_bestlist.save_bestlist_to_pp();
		init_bestlist.blcourse = init.course;
		zt(3, "save bestlist DONE");
		zt(3, "save game shots...");
		//lochnr-1 = past hole
		init_scoreboard.daten_save_hits_to_pp(1, (init.lochnr - 1));
		zt(3, "save shots hole:1-" + (init.lochnr - 1) + " DONE");
		zt(3, "save sp1 shots...");
		init_scoreboard.sp1_daten_save_hits_to_pp(1, (init.lochnr - 1));
		zt(3, "save sp1 shots hole:1-" + (init.lochnr - 1) + " DONE");
		zt(3, "save ghost shots...");
		init_scoreboard.gost_daten_save_hits_to_pp(1, (init.lochnr - 1));
		zt(3, "save ghost shots hole:1-" + (init.lochnr - 1) + " DONE");
		//save medal
		tour.daten_save_medal_to_pp();
		//tour
		if (init.PP_tournr > 0) {
			zt(3, "save tour...");
			tour.daten_save_tour_to_pp((init.lochnr - 1));
			zt(3, "save tour DONE");
		}
	}
	/// <summary>
	/// Uses only x and z, so the angle and the distances below ignore height differences.
	/// </summary>
	public virtual void get_flagwinkel()
	{
		init.flagwinkel = hilf_geo_functions.get_worldwinkel_to_target(GetComponent<Rigidbody>().position.x,GetComponent<Rigidbody>().position.z,target_flag.position.x,target_flag.position.z);
	}
	public virtual void get_flagentfernung()
	{
		init.flagentfernung = hilf_geo_functions.get_entfernung_to_target(GetComponent<Rigidbody>().position.x,GetComponent<Rigidbody>().position.z,target_flag.position.x,target_flag.position.z);
	}
	public virtual void get_teeentfernung()
	{
		init.teeentfernung = hilf_geo_functions.get_entfernung_to_target(GetComponent<Rigidbody>().position.x,GetComponent<Rigidbody>().position.z,target_tee.position.x,target_tee.position.z);
	}
	/// <summary>
	/// Clears hits, drops to the wait state and hides every panel. Hole number and camera are then
	/// set up for the intro menu.
	/// </summary>
	public virtual void game_reset_neustart()
	{
		init_scoreboard.set_hits_to_zero();
		init.lastloch = 18;
		init.lochmax = 18;
		gm = GM_WAIT;
		gost_holedinlochnr = -99;
		init.zeigescoreboard = false;
		init.zeigeschwungpannel = false;
		init.zeigetopcam = false;
		init.zeigeschwungpannelinfo = false;
		init.zeigewind = false;
		init.zeigewinner = false;
		// These calls pass the flags just cleared above, so the objects and flags stay in step.
		scoreboardObject.SetActive(init.zeigescoreboard);
		schwungpannelObject.SetActive(init.zeigeschwungpannel);
		schwungpannelinfoObject.SetActive(init.zeigeschwungpannelinfo);
		winnerObject.SetActive(init.zeigewinner);
		target_topcam.gameObject.SetActive(init.zeigetopcam);
		init.lochnr = 0;
		goto_next_hole();
		init.menunr = init.MENU_INTRO;
		if ((init.rwapp > 1)) {
			// The intro camera starts at 310° when rwapp > 1 and at 0° otherwise.
			Kamera.introcamwinkel = 310;
		} else {
			Kamera.introcamwinkel = 0;
		}
		GetComponent<Rigidbody>().angularDrag = 1;
		GetComponent<Rigidbody>().drag = 0;
		zt(2, "Info: restart all...");
	}
	public virtual void zielstange()
	{
		// zielstange steht in zielrichtung in flaggenentfernung, nur vor dem schlag
		bool zeigen = (init.menunr == init.MENU_START);
		target_zielstange.gameObject.SetActive(zeigen);
		if (!zeigen) return;
		// The pole stands flagentfernung times massstab away along zielwinkel. Sin feeds x and cos
		// feeds z, so 0° points along +z and 90° along +x. For example, 90° with d 100 moves x by
		// 100 and leaves z unchanged.
		float d = init.flagentfernung * init.massstab;
		Vector3 pos = target_zielstange.position;
		pos.x = rigidbody.position.x + d * Mathf.Sin(init.zielwinkel * Mathf.Deg2Rad);
		pos.z = rigidbody.position.z + d * Mathf.Cos(init.zielwinkel * Mathf.Deg2Rad);
		// Height comes from the terrain sampled at the pole's x and z, so the pole follows the
		// ground.
		pos.y = rwterrain.SampleHeight(new Vector3(pos.x, 500, pos.z));
		target_zielstange.position = pos;
	}
}
