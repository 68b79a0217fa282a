/*
 * Maps an integer index from 0 to 18 to one fixed set of layout values on the shared Steuerung
 * state. These are lochname, lochpar, several gost, camera and init fields, and the world X and Z
 * of target_tee, target_flag and, for some indexes, target_out1 and target_out2. The lookup is a
 * chain of nested if/else tests, so exactly one branch runs for a matching index and none runs for
 * any other value. Each branch writes only the fields it names, and this method never clears the
 * rest, so they keep their previous values. The Y coordinate of every moved transform is kept as
 * it was.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour {
	
	/// <summary>
	/// Virtual, so a subclass can replace the table. target_tee, target_flag and init must be
	/// assigned before the call, because the branches dereference them; target_out1 and target_out2
	/// are used only by indexes 1, 5, 12 and 13. An index below 0 or above 18 fails every test, and
	/// the call changes nothing.
	/// </summary>
	public virtual void get_level_daten_0(int loch) {
		// Index 0 is the only branch that sets neither gosttw nor gostts and leaves init
		// untouched. It writes only the name, a lochpar of 100, and the tee and flag positions.
		if(loch==0) {
			lochname = "Driving Range";
			lochpar = 100;
			// Each position is set in two steps because Transform.position returns a Vector3
			// value, so a whole new vector must be assigned. The first step builds a vector with
			// the new X and the current Y and Z. Traced for index 0, a tee at (x, y, z) becomes
			// (1797, y, z), then (1797, y, 652) after the next line.
			target_tee.position = new Vector3(1797, target_tee.position.y, target_tee.position.z);
			// This line reads back the X just written and replaces only Z. The Y that the
			// transform already had is never changed by this method.
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 652);
			target_flag.position = new Vector3(1846, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1343);
			}
		else {
		if(loch==1) {
			lochname = "Easy Going";
			lochpar = 3;
			// gosttw takes negative and fractional values across the branches, such as -10.7f
			// here, -172 and 12.40f. gostts stays a whole number from 0 to 10 in every branch.
			gosttw = -10.7f;
			gostts = 10;
			// init.teeschlagernr is set to 7 by indexes 1, 5, 7, 10, 12 and 16. The other branches
			// leave whatever value it already holds.
			init.teeschlagernr=7;
			target_tee.position = new Vector3(100, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 40);
			target_flag.position = new Vector3(62, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 258);
			// Only indexes 1, 5, 12 and 13 place target_out1 and target_out2. For every other
			// index, both transforms stay where the scene or an earlier call left them.
			target_out1.position = new Vector3(30, target_out1.position.y, target_out1.position.z);
			target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 330);
			target_out2.position = new Vector3(68, target_out2.position.y, target_out2.position.z);
			target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 328);
			// init.sonnelinks is written as 60 by indexes 1, 2, 6, 12, 13, 14 and 15, and never by
			// the others.
			init.sonnelinks = 60;
			}
		else {
		if(loch==2) {
			lochname = "Franks Corner";
			lochpar = 4;
			gosttw = 9.04f;
			gostts = 0;
			target_tee.position = new Vector3(53, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 360);
			target_flag.position = new Vector3(109, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 931);
			init.sonnelinks = 60;
			}
		else {
		if(loch==3) {
			lochname = "like Norderney";
			// topcamversatz is -40 here and for indexes 6 and 8. It is 40 for index 9, -30 for 14,
			// -100 for 15 and 55 for 17. Every other branch leaves it unchanged.
			topcamversatz = -40;
			lochpar = 5;
			gosttw = 35;
			gostts = 4;
			target_tee.position = new Vector3(203, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 743);
			target_flag.position = new Vector3(699, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1163);
			}
		else {
		if(loch==4) {
			lochname = "The Pepple";
			lochpar = 4;
			gosttw = -151;
			gostts = 6;
			target_tee.position = new Vector3(362, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 806);
			target_flag.position = new Vector3(172, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 395);
			}
		else {
		if(loch==5) {
			lochname = "DownHill";
			lochpar = 4;
			gosttw = -172;
			gostts = 7;
			init.teeschlagernr=7;
			target_tee.position = new Vector3(267, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 444);
			target_flag.position = new Vector3(184, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 97);
			target_out1.position = new Vector3(175, target_out1.position.y, target_out1.position.z);
			target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 71);
			target_out2.position = new Vector3(203, target_out2.position.y, target_out2.position.z);
			target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 72);
			}
		else {
		if(loch==6) {
			lochname = "West Beach";
			topcamversatz = -40;
			lochpar = 4;
			gosttw = 47;
			gostts = 3;
			target_tee.position = new Vector3(501, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1624);
			target_flag.position = new Vector3(859, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1940);
			init.sonnelinks = 60;
			}
		else {
		if(loch==7) {
			lochname = "The Cliff";
			lochpar = 4;
			gosttw = 85;
			gostts = 6;
			init.teeschlagernr=7;
			target_tee.position = new Vector3(240, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 46);
			target_flag.position = new Vector3(596, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 59);
			}
		else {
		if(loch==8) {
			lochname = "Edge Roller";
			lochpar = 4;
			gosttw = -154;
			gostts = 2;
			// gost2x and gost2z are set only by indexes 8, 9, 13, 14, 15 and 18. A branch that
			// omits them does not reset them, so they keep the pair from the last call that wrote
			// them.
			gost2x = 137;
			gost2z = 1090;
			topcamversatz = -40;
			// Indexes 6 and 8 share the same tee position, (501, y, 1624), but have different flag
			// positions: (859, y, 1940) for index 6 and (88, y, 1073) here.
			target_tee.position = new Vector3(501, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1624);
			target_flag.position = new Vector3(88, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1073);
			}
		else {
		if(loch==9) {
			lochname = "Longhitter Beach";
			lochpar = 5;
			gosttw = 12.40f;
			gostts = 2;
			gost2x = 93;
			gost2z = 1899;
			topcamversatz = 40;
			target_tee.position = new Vector3(32, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1160);
			target_flag.position = new Vector3(59, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1943);
			}
		else {
		if(loch==10) {
			// Index 10 is the only branch that writes init.cam_flughohekorrektur_auftee, and it
			// sets it to true. No branch here sets it back to false.
			init.cam_flughohekorrektur_auftee = true;
			init.cam_flughohekorrekturfaktor = 20f;
			lochname = "Cirque de la Solitude";
			lochpar = 4;
			gosttw = 118;
			gostts = 7;
			init.teeschlagernr=7;
			target_tee.position = new Vector3(513, target_tee.position.y, target_tee.position.z);
			// 251.5f is the only fractional coordinate in the table. The integer literals used
			// everywhere else convert implicitly to float in the Vector3 constructor.
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 251.5f);
			target_flag.position = new Vector3(905, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 60);
			}
		else {
		if(loch==11) {
			lochname = "Trail Drifting";
			lochpar = 4;
			gosttw = -118;
			gostts = 3;
			target_tee.position = new Vector3(768, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1952);
			target_flag.position = new Vector3(241, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1646);
			}
		else {
		if(loch==12) {
			lochname = "Eagles Chance";
			lochpar = 3;
			gosttw = 180;
			gostts = 10;
			init.teeschlagernr=7;
			target_tee.position = new Vector3(325, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 371);
			target_flag.position = new Vector3(324, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 125);
			target_out1.position = new Vector3(317, target_out1.position.y, target_out1.position.z);
			target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 97);
			target_out2.position = new Vector3(339, target_out2.position.y, target_out2.position.z);
			target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 102);
			init.sonnelinks = 60;
			}
		else {
		if(loch==13) {
			lochname = "Stiff upper Lip";
			lochpar = 5;
			gosttw = 106;
			gostts = 3;
			gost2x = 900;
			gost2z = 190;
			target_tee.position = new Vector3(311, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 444);
			target_flag.position = new Vector3(903, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 168);
			// Index 13 is the only branch that writes init.minimumlevelforout, setting it to 42f.
			init.minimumlevelforout = 42f;
			target_out1.position = new Vector3(916, target_out1.position.y, target_out1.position.z);
			target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 142);
			target_out2.position = new Vector3(897, target_out2.position.y, target_out2.position.z);
			target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 146);
			init.sonnelinks = 60;
			}
		else {
		if(loch==14) {
			// init.cam_flughohekorrekturfaktor is set to 80f here and to 20f by index 10. This
			// branch does not write init.cam_flughohekorrektur_auftee, so that field keeps its
			// earlier value.
			init.cam_flughohekorrekturfaktor = 80f;
			lochname = "Beyond the Horizon";
			lochpar = 5;
			gosttw = 7.30f;
			gostts = 1;
			gost2x = 583;
			gost2z = 839;
			topcamversatz = -30;
			target_tee.position = new Vector3(377, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 129);
			target_flag.position = new Vector3(618, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 896);
			init.sonnelinks = 60;
			}
		else {
		if(loch==15) {
			lochname = "Big Lake";
			lochpar = 5;
			gosttw = 88;
			gostts = 2;
			gost2x = 1225;
			gost2z = 186;
			topcamversatz = -100;
			// topcamsize is written only by indexes 15 and 18, both times as 600f.
			topcamsize = 600f;
			target_tee.position = new Vector3(463, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 476);
			target_flag.position = new Vector3(1393, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 105);
			init.sonnelinks = 60;
			}
		else {
		if(loch==16) {
			lochname = "Little Birdie";
			lochpar = 3;
			gosttw = 17.7f;
			gostts = 10;
			init.teeschlagernr=7;
			target_tee.position = new Vector3(979, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 47);
			target_flag.position = new Vector3(1041, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 250);
			}
		else {
		if(loch==17) {
			lochname = "Sunshine Dunes";
			lochpar = 4;
			gosttw = -38.7f;
			gostts = 1;
			topcamversatz = 55;
			target_tee.position = new Vector3(1775, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 58);
			target_flag.position = new Vector3(1328, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 518);
			}
		else {
		// Index 18 is the last test in the chain. No else follows it, so any larger index reaches
		// the end of the method without assigning anything.
		if(loch==18) {
			lochname = "Beware of Ducks";
			lochpar = 5;
			gosttw = 55;
			gostts = 1;
			gost2x = 1199;
			gost2z = 1890;
			topcamsize = 600f;
			target_tee.position = new Vector3(522, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1357);
			target_flag.position = new Vector3(1273, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1879);
			}
		}}
		}}
		}}
		}}
		}}
		}}
		}}
		}}
		}
		}	//Ende else > 0
		}	//Ende get_level_daten_0

}
