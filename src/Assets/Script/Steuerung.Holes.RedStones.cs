/*
 * Loads one hole of an 18-hole course into shared Steuerung fields. Given a hole number, it sets
 * the hole's name and par and the gosttw/gostts pair, and for some holes it also sets camera
 * values, the am_ distances, a second gost point and fields on init. It then moves the tee, the
 * flag and, on two holes, two out markers to fixed X/Z coordinates while keeping each object's
 * current height. Any field a branch does not write keeps its earlier value, so values carry over
 * from whatever state ran before.
 */
using UnityEngine;


public partial class Steuerung : MonoBehaviour
{
	/// <summary>
	/// The else-if chain compares loch with 1 to 18, so at most one branch runs. Any other value,
	/// including 0 or a negative number, falls through and changes nothing.
	/// </summary>
	public void get_app2_level_daten_0(int loch)
	{

		if (loch == 1)
		{
			lochname = "Relaxing Bogey";
			lochpar = 4;
			// Across all holes gosttw ranges from -165 to 182 and gostts from 0 to 9. Both are set
			// on every hole, so neither carries over between holes.
			gosttw = 174;
			gostts = 0;
			// topcamsize is written only on holes 1 and 18 (550) and hole 16 (600). Every other
			// hole keeps the previous size.
			topcamsize = 550;
			// A Transform's position is a Vector3 struct, so one component cannot be assigned
			// directly. Each coordinate is changed by rebuilding the whole vector, X first and
			// then Z, and Y is read back so the scene height stays. For example, a tee at (0, 5,
			// 0) becomes (33, 5, 0) and then (33, 5, 1154).
			target_tee.position = new Vector3(33, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1154);
			target_flag.position = new Vector3(62, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 258);
		}
		else
		if (loch == 2)
		{
			// Tee and flag coordinates are fixed per hole. Here the tee is at (362, 806) and the
			// flag at (172, 395), so the flag has the smaller X and Z.
			lochname = "The Pont of Tears";
			lochpar = 4;
			gosttw = -156;
			gostts = 4;
			target_tee.position = new Vector3(362, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 806);
			target_flag.position = new Vector3(172, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 395);
			
	
	
		}
		else
		if (loch == 3)
		{
			lochname = "CornerStones";
			lochpar = 4;
			gosttw = -12;
			gostts = 4;
			
			// topcamversatz is set only on holes 3, 5, 7, 8, 11, 16 and 17, with both positive and
			// negative values (-40 to 65). Other holes reuse the last offset written.
			topcamversatz = 40;

			target_tee.position = new Vector3(326, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 372);
			target_flag.position = new Vector3(109, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 931);
			

		}
		else
		if (loch == 4)
		{
			lochname = "RockHoppers Cliff";
			// The am_200dist/am_400dist pair is set only on holes 4 and 11 (100/200), 13 (400/600)
			// and 16 (50/400). On hole 16 the gap between the two is the widest, at 350.
			am_200dist = 100;
			am_400dist = 200;
			
			// init.minimumlevelforout is written only here (14) and on hole 6 (13). It lives on
			// init rather than on this class.
			init.minimumlevelforout = 14;
			
			// Par is 5 on holes 4, 8, 11, 16, 17 and 18, and 3 on holes 10, 12 and 15. The other
			// nine holes are par 4, so the pars sum to 36 + 30 + 9 = 75.
			lochpar = 5;
			gosttw = 56;
			gostts = 2;
			
			target_tee.position = new Vector3(156, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 713);
			target_flag.position = new Vector3(700, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1173);
			
		}
		else
		if (loch == 5)
		{
			lochname = "Longhit Valley";

			topcamversatz = -40;
			lochpar = 4;
			gosttw = 41;
			gostts = 1;
			
			target_tee.position = new Vector3(367, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1355);
			target_flag.position = new Vector3(859, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1940);
			// init.sonnelinks is set on this hole only and is written after the tee and flag are
			// placed. No other branch changes it.
			init.sonnelinks = 60;
		}
		else
		if (loch == 6)
		{
		
			lochname = "Rock 2 Rock";	
			lochpar = 4;
			gosttw = 88;
			gostts = 6;
			
			init.minimumlevelforout = 13;
			// init.teeschlagernr is set to 7 only on holes 6, 10 and 12; holes 10 and 12 are both
			// par 3.
			init.teeschlagernr = 7;
			target_tee.position = new Vector3(240, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 46);
			target_flag.position = new Vector3(596, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 59);

		}
		else
		if (loch == 7)
		{
			


			lochname = "Big Green";
			lochpar = 4;
			gosttw = -152;
			gostts = 0;
			topcamversatz = -40;
			target_tee.position = new Vector3(479, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1639);
			target_flag.position = new Vector3(51, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 950);

		
			
		}
		else
		if (loch == 8)
		{
			lochname = "Long Way to Rabbit Island";
			lochpar = 5;
			gosttw = 16;
			gostts = 0;
			
			topcamversatz = 65;
			// Here the tee (32, 1160) and the flag (59, 1943) are 27 apart in X and 783 apart in
			// Z. The hole therefore runs almost straight along Z.
			target_tee.position = new Vector3(32, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1160);
			target_flag.position = new Vector3(59, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1943);
		
		}
		else
		if (loch == 9)
		{
			lochname = "Sideshore Cliff";
			lochpar = 4;
			gosttw = 108;
			gostts = 2;
			
			target_tee.position = new Vector3(305, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 230);
			target_flag.position = new Vector3(911, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 99);

		}
		else
		if (loch == 10)
		{
			lochname = "UpHill";
			lochpar = 3;
			gosttw = -165;
			gostts = 6;
			
			init.teeschlagernr = 7;

			target_tee.position = new Vector3(267, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 444);
			target_flag.position = new Vector3(184, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 97);	
			
			// target_out1 and target_out2 are moved only on holes 10 and 12. Here they sit at
			// (175, 71) and (203, 72), on either side of the flag's X of 184 and slightly lower in
			// Z than the flag's 97.
			target_out1.position = new Vector3(175, target_out1.position.y, target_out1.position.z);
			target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 71);
			target_out2.position = new Vector3(203, target_out2.position.y, target_out2.position.z);
			target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 72);
			
		}
		else
		if (loch == 11)
		{
			 lochname = "Canyon Lake";
			lochpar = 5;
			gosttw = 5;
			gostts = 1;
			// gost2x/gost2z are written only on holes 11, 14, 16 and 18. On other holes they keep
			// the pair left by an earlier hole.
			gost2x = 541;
			gost2z = 850;
			am_200dist = 100;
			am_400dist = 200;
			topcamversatz = -30;

			target_tee.position = new Vector3(374, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 140);
			target_flag.position = new Vector3(618, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 896);

		}
		else
		if (loch == 12)
		{
			lochname = "Eagles Chance";
			lochpar = 3;
			gosttw = 182;
			gostts = 9;
			init.teeschlagernr = 7;
			target_tee.position = new Vector3(325, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 371);
			target_flag.position = new Vector3(324, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 125);
			
			// The out markers are placed the same way as on hole 10. With the flag at (324, 125),
			// they sit at X 317 and 339, either side of it, with Z of 97 and 102.
			target_out1.position = new Vector3(317, target_out1.position.y, target_out1.position.z);
			target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 97);
			target_out2.position = new Vector3(339, target_out2.position.y, target_out2.position.z);
			target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 102);
	
			
		}
		else
		if (loch == 13)
		{
		




			lochname = "Oh No!!!";
			lochpar = 4;
			gosttw = 27;
			gostts = 4;
			am_200dist = 400;
			am_400dist = 600;
			target_tee.position = new Vector3(213, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1333);
			target_flag.position = new Vector3(389, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1866);
		}
		else
		if (loch == 14)
		{
		
		
		lochname = "Slicers Friend";
			lochpar = 4;
			gosttw = 95;
			gostts = 2;
			// On this hole the second gost point (1270, 87) lies close to the flag at (1361, 34),
			// far along X from the tee at (537, 190).
			gost2x = 1270;
			gost2z = 87;
			
			target_tee.position = new Vector3(537, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 190);
			
			target_flag.position = new Vector3(1361, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 34);


		}
		else
		if (loch == 15)
		{
			lochname = "Blue Lake Green";
			lochpar = 3;
			gosttw = -165;
			gostts = 5;
		 
			target_tee.position = new Vector3(661, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1032);
			
			 target_flag.position = new Vector3(574, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 706);
			}
			else
			if (loch == 16)
			{

		lochname = "Balls Highway";
			lochpar = 5;
			gosttw = 20;
			gostts = 1;
			gost2x = 803;
			gost2z = 876;
			am_200dist = 50;
			am_400dist = 400;
			topcamsize = 600;
			topcamversatz = 60;
			target_tee.position = new Vector3(413, target_tee.position.y, target_tee.position.z);
			target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 95);
			target_flag.position = new Vector3(725, target_flag.position.y, target_flag.position.z);
			target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1012);

		}
		else
			if (loch == 17)
			{
			// The order of the assignments inside a branch does not matter, because each one
			// writes a separate field. Setting topcamversatz before lochname gives the same
			// result.
			topcamversatz = 60;
				lochname = "Sunshine Biotop";
			lochpar = 5;
				gosttw = -111;
				gostts = 6;
				
				target_tee.position = new Vector3(943, target_tee.position.y, target_tee.position.z);
				target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1352);
				
				target_flag.position = new Vector3(246, target_flag.position.y, target_flag.position.z);
				target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 958);
			
			}
			else
				if (loch == 18)
				{




					// This is the last test and has no trailing else. A hole number above 18
					// therefore leaves every field and transform unchanged.
					lochname = "500 Yards to Clubhouse";
					lochpar = 5;
					gosttw = 56;
					gostts = 0;
					gost2x = 838;
					gost2z = 1668;
					topcamsize = 550;
			
					target_tee.position = new Vector3(303, target_tee.position.y, target_tee.position.z);
					target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1184);
					target_flag.position = new Vector3(983, target_flag.position.y, target_flag.position.z);
					target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1728);




				}

			
	}
	
	 
	
	
	
	
	
	
}
