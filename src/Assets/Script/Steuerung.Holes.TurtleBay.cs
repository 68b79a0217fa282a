/*
 * Loads the layout of a golf hole chosen by index into shared fields of Steuerung. For each hole
 * it sets the name and par, moves the tee and flag markers on X and Z, and writes per-hole values
 * into fields such as gosttw, gostts, topcamsize and topcamversatz, and into init.
 * get_app4_level_daten_1 covers regular holes 0 to 18. get_app4_level_daten_chipput covers
 * chip-and-putt holes 1 to 9, which only move the flag. Any field a branch does not assign keeps
 * the value it held before the call.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	/// <summary>
	/// Picks one branch with an if-else chain on loch. An index outside 0 to 18 matches no branch,
	/// so nothing at all is changed.
	/// </summary>
	public virtual void get_app4_level_daten_1(int loch){
		
		// Hole 0 assigns no gost or top-camera fields, so those fields keep their earlier values.
		if (loch == 0) {
			lochname = "Driving Range";
			lochpar = 3;
			
			// init.teeschlagernr is set to 7 only on holes 0, 9, 11, 13 and 16. On every other
			// hole it is left as it was.
			init.teeschlagernr = 7;
			
			SetPositionX(target_tee, 711);
			SetPositionZ(target_tee, 800);
			SetPositionX(target_flag, 711);
			SetPositionZ(target_flag, 1500);
		} else if (loch == 1) {
			lochname = "Spin Out Fairway";
			lochpar = 4;
			
			// The gosttw and gostts pair is assigned on every hole from 1 to 18. Each hole sets
			// its own value, with no shared default.
			gosttw = 42.7f;
			gostts = 2;
			
			topcamversatz = -60;
			
			SetPositionX(target_tee, 1499);
			SetPositionZ(target_tee, 769);
			SetPositionX(target_flag, 1910);
			SetPositionZ(target_flag, 1044);
		} else if (loch == 2) {
			lochname = "Turtle Island";
			lochpar = 4;
			
			gosttw = -143.34f;
			gostts = 2;
			// gost2x and gost2z are assigned only here and on hole 10. Other holes keep whatever
			// values were last written.
			gost2x = 49.6f;
			gost2z = 97.1f;
			topcamsize = 650;
			
			SetPositionX(target_tee, 362);
			SetPositionZ(target_tee, 664);
			SetPositionX(target_flag, 50);
			SetPositionZ(target_flag, 50);
			
			// Holes 2, 5 and 7 use identical palm placements and rotations. Hole 18 uses its own.
			SetPositionX(single_palm, 50);
			SetPositionZ(single_palm, 30);
			// Quaternion.Euler takes angles in degrees about X, Y and Z. Here that is a 45 degree
			// tilt and a -90 degree turn.
			single_palm.rotation = Quaternion.Euler(45, -90, 0);
			
			SetPositionX(single_palm2, 55);
			SetPositionZ(single_palm2, 32);
			single_palm2.rotation = Quaternion.Euler(30, 248, 0);
		} else if (loch == 3) {
			lochname = "The Grove";
			lochpar = 4;
			
			gosttw = 23.32f;
			gostts = 0;
			
			SetPositionX(target_tee, 1286);
			SetPositionZ(target_tee, 546);
			SetPositionX(target_flag, 1623);
			SetPositionZ(target_flag, 1165);
		} else if (loch == 4) {
			lochname = "Bottleneck Blues";
			lochpar = 4;
			
			gosttw = 169.75f;
			gostts = 6;
			topcamsize = 400;
			topcamversatz = -30;
			
			SetPositionX(target_tee, 1286);
			SetPositionZ(target_tee, 546);
			SetPositionX(target_flag, 1306);
			SetPositionZ(target_flag, 34);
		} else if (loch == 5) {
			lochname = "Coastline Trail";
			lochpar = 5;
			
			gosttw = -86.59f;
			gostts = 1;
			topcamsize = 500;
			
			SetPositionX(target_tee, 1375);
			SetPositionZ(target_tee, 20);
			SetPositionX(target_flag, 601);
			SetPositionZ(target_flag, 92);
			
			SetPositionX(single_palm, 50);
			SetPositionZ(single_palm, 30);
			single_palm.rotation = Quaternion.Euler(45, -90, 0);
			
			SetPositionX(single_palm2, 55);
			SetPositionZ(single_palm2, 32);
			single_palm2.rotation = Quaternion.Euler(30, 248, 0);
		} else if (loch == 6) {
			lochname = "Memmert Sand";
			lochpar = 4;
			
			gosttw = 147;
			gostts = 4;
			topcamversatz = 55;
			
			SetPositionX(target_tee, 716);
			SetPositionZ(target_tee, 648);
			SetPositionX(target_flag, 1184);
			SetPositionZ(target_flag, 197);
		} else if (loch == 7) {
			lochname = "Dunes Bay";
			lochpar = 5;
			gosttw = -132.6f;
			gostts = 1;
			topcamsize = 600;
			
			SetPositionX(target_tee, 716);
			SetPositionZ(target_tee, 652);
			SetPositionX(target_flag, 218);
			SetPositionZ(target_flag, 125);
			
			SetPositionX(single_palm, 50);
			SetPositionZ(single_palm, 30);
			single_palm.rotation = Quaternion.Euler(45, -90, 0);
			
			SetPositionX(single_palm2, 55);
			SetPositionZ(single_palm2, 32);
			single_palm2.rotation = Quaternion.Euler(30, 248, 0);
		} else if (loch == 8) {
			lochname = "Oasis";
			lochpar = 5;
			
			gosttw = 162.41f;
			gostts = 0;
			topcamsize = 600;
			topcamversatz = 70;
			
			SetPositionX(target_tee, 699);
			SetPositionZ(target_tee, 1224);
			SetPositionX(target_flag, 1196);
			SetPositionZ(target_flag, 563);
		} else if (loch == 9) {
			lochname = "Bunny Hop";
			lochpar = 4;
			
			// minimumlevelforout is set only on holes 9, 11, 14 and 16. The values are 59, 25, 38
			// and 71.
			init.minimumlevelforout = 59;
			init.teeschlagernr = 7;
			
			gostts = 8;
			gosttw = 36.63f;
			topcamversatz = -20;
			topcamsize = 400;
			
			SetPositionX(target_tee, 1169);
			SetPositionZ(target_tee, 1245);
			SetPositionX(target_flag, 1456);
			SetPositionZ(target_flag, 1496);
		} else if (loch == 10) {
			lochname = "White Dune";
			lochpar = 5;
			
			gosttw = 99.51f;
			gostts = 1;
			gost2x = 1887;
			gost2z = 1737;
			topcamversatz = 60;
			
			SetPositionX(target_tee, 1162);
			SetPositionZ(target_tee, 1697);
			SetPositionX(target_flag, 1940);
			SetPositionZ(target_flag, 1719);
			
			// init.sonnelinks is set to 60 only on holes 10 and 11.
			init.sonnelinks = 60;
		} else if (loch == 11) {
			lochname = "Slipping Birdie";
			lochpar = 3;
			
			init.minimumlevelforout = 25;
			gosttw = 105.4f;
			gostts = 7;
			init.teeschlagernr = 7;
			topcamsize = 350;
			
			SetPositionX(target_tee, 1319);
			SetPositionZ(target_tee, 1634);
			SetPositionX(target_flag, 1579);
			SetPositionZ(target_flag, 1546);
			
			init.sonnelinks = 60;
		} else if (loch == 12) {
			lochname = "The OLD Tree";
			lochpar = 4;
			
			gosttw = 71.3f;
			gostts = 7;
			topcamversatz = 40;
			
			SetPositionX(target_tee, 722);
			SetPositionZ(target_tee, 1376);
			SetPositionX(target_flag, 1077);
			SetPositionZ(target_flag, 1574);
		} else if (loch == 13) {
			lochname = "Kids Eagle";
			lochpar = 3;
			
			init.teeschlagernr = 7;
			
			gosttw = -135;
			gostts = 12;
			// gostschwungvorgabe is assigned only here (1.03) and on hole 16 (1).
			gostschwungvorgabe = 1.03f;
			topcamversatz = -40;
			
			SetPositionX(target_tee, 1843);
			SetPositionZ(target_tee, 1976);
			SetPositionX(target_flag, 1745);
			SetPositionZ(target_flag, 1875);
		} else if (loch == 14) {
			lochname = "The Edge";
			// The integer form of Random.Range excludes its upper bound, so it returns 0 to 99,
			// and values below 80 give an 80 percent chance. Because && short-circuits, a number
			// is drawn only when PP_gost is below 2. This code only ever sets gost_forceprecise to
			// true and never back to false.
			if (init.PP_gost < 2 && Random.Range(0, 100) < 80) {
				gost_forceprecise = true;
			}
			
			lochpar = 5;
			
			init.minimumlevelforout = 38;
			
			gosttw = 179.54f;
			gostts = 8;
			
			SetPositionX(target_tee, 267);
			SetPositionZ(target_tee, 1262);
			SetPositionX(target_flag, 71);
			SetPositionZ(target_flag, 487);
		} else if (loch == 15) {
			lochname = "Running Rocks";
			
			// Unlike hole 14, there is no random draw here. For example, PP_gost of 2 always
			// forces precision on this hole, but never does on hole 14.
			if (init.PP_gost < 3) {
				gost_forceprecise = true;
			}
			
			lochpar = 5;
			
			gosttw = 121.8f;
			gostts = 3;
			topcamsize = 600;
			
			SetPositionX(target_tee, 304);
			SetPositionZ(target_tee, 1050);
			SetPositionX(target_flag, 1196);
			// The flag spot matches hole 8, at 1196 and 563.
			SetPositionZ(target_flag, 563);
		} else if (loch == 16) {
			lochname = "The Sand Heap";
			lochpar = 3;
			
			init.minimumlevelforout = 71;
			init.teeschlagernr = 7;
			
			gosttw = -137.3f;
			gostts = 10;
			gostschwungvorgabe = 1;
			topcamsize = 400;
			topcamversatz = 20;
			
			SetPositionX(target_tee, 497);
			SetPositionZ(target_tee, 1469);
			SetPositionX(target_flag, 378);
			SetPositionZ(target_flag, 1340);
		} else if (loch == 17) {
			lochname = "Frogs Corner";
			lochpar = 4;
			
			gosttw = 36;
			gostts = 7;
			topcamversatz = 60;
			topcamsize = 600;
			
			SetPositionX(target_tee, 266.5f);
			SetPositionZ(target_tee, 187);
			SetPositionX(target_flag, 507);
			SetPositionZ(target_flag, 598);
			
		} else if (loch == 18) {
			lochname = "Tiny Lands End";
			lochpar = 4;
			
			gosttw = -163.51f;
			gostts = 2;
			topcamversatz = -40;
			
			SetPositionX(target_tee, 715);
			SetPositionZ(target_tee, 648);
			SetPositionX(target_flag, 489);
			SetPositionZ(target_flag, 82);
			
			SetPositionX(single_palm, 548);
			SetPositionZ(single_palm, 135);
			single_palm.rotation = Quaternion.Euler(35, 270, 0);
			
			SetPositionX(single_palm2, 696);
			SetPositionZ(single_palm2, 614);
			single_palm2.rotation = Quaternion.Euler(30, 248, 0);
		}
		
	}
	
	
	
	/// <summary>
	/// Par defaults to 2 and becomes 3 when init.PP_tournr is 8. The tee marker is never moved
	/// here; only the flag is placed. Par and teeschlagernr are set before the branch test, so an
	/// index outside 1 to 9 still changes them.
	/// </summary>
	public virtual void get_app4_level_daten_chipput(int loch){
		lochpar = 2;
		if (init.PP_tournr == 8) {
			lochpar = 3;
		}
		
		init.teeschlagernr = 7;
		
		if (loch == 1) {
			lochname = "Oasis Beach";
			
			// Each flag position repeats a flag from get_app4_level_daten_1. For example, this one
			// is hole 13's spot at 1745 and 1875.
			SetPositionX(target_flag, 1745);
			SetPositionZ(target_flag, 1875);
			
		} else if (loch == 2) {
			lochname = "Lurking Bunkers";
			
			SetPositionX(target_flag, 1778);
			SetPositionZ(target_flag, 461);
			
		} else if (loch == 3) {
			lochname = "Sunset Point";
			
			// minimumlevelforout is set only on chip holes 3, 4, 6 and 8. Other chip holes leave
			// the earlier value in init.
			init.minimumlevelforout = 14;
			
			SetPositionX(target_flag, 1025);
			SetPositionZ(target_flag, 1912);
			
		} else if (loch == 4) {
			lochname = "Canyon Creek";
			
			init.minimumlevelforout = 76;
			
			SetPositionX(target_flag, 718);
			SetPositionZ(target_flag, 1929);
			
		} else if (loch == 5) {
			lochname = "Bottleneck Blues";
			
			SetPositionX(target_flag, 1306);
			SetPositionZ(target_flag, 34);
			
		} else if (loch == 6) {
			lochname = "Bunny Hop";
			
			init.minimumlevelforout = 66;
			
			SetPositionX(target_flag, 1456);
			SetPositionZ(target_flag, 1496);
			
		} else if (loch == 7) {
			lochname = "Running Rocks";
			
			SetPositionX(target_flag, 1196);
			SetPositionZ(target_flag, 563);
			
		} else if (loch == 8) {
			lochname = "The Sand Heap";
			
			init.minimumlevelforout = 74;
			
			SetPositionX(target_flag, 378);
			SetPositionZ(target_flag, 1340);
			
		} else if (loch == 9) {
			lochname = "Frogs Corner";
			
			SetPositionX(target_flag, 507);
			SetPositionZ(target_flag, 598);
			
		}
		
	}
	
	
}
