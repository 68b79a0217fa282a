/*
 * Holds static tour state: opponent names and score targets, running scores relative to par for
 * seven slots (slot 0 is the player, slots 1–6 are opponents), the current ranking, and a medal
 * value per tour. tour_init fills in the opponents for init.PP_tournr and must run before
 * tour_rechnen, which reads those targets. After each hole, tour_rechnen stores the player's
 * score, simulates the opponents' new scores from the previous hole's values, and calls
 * tour_sortieren to rank everyone. The PlayerPrefs methods persist the medals and one hole's
 * column of scores.
 */
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class tour : MonoBehaviour
{
	/// <summary>
	/// This is the highest slot index, and loops run inclusive, so there are seven slots (0–6),
	/// matching the length-7 arrays.
	/// </summary>
	[NonSerialized]
	public static int TOURSPIELERMAX;

	/// <summary>
	/// This is the highest tour index, and loops run inclusive over it, giving ten tours (0–9) to
	/// match tourfinish and both title arrays.
	/// </summary>
	[NonSerialized]
	public static int TOURMAX;

	/// <summary>
	/// Long titles, some with a difficulty note. tourstr2 holds the matching short names in the
	/// same order.
	/// </summary>
	[NonSerialized]
	public static string[] tourstr;

	[NonSerialized]
	public static string[] tourstr2;

	[NonSerialized]
	public static UnityScript.Lang.Array toursp;

	/// <summary>
	/// ziel18 is an opponent's target final score relative to par. zielmitte is an intermediate
	/// target to reach by hole zielloch. zielwar is the percent chance per hole that the opponent
	/// steers toward its current target.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array ziel18;

	[NonSerialized]
	public static UnityScript.Lang.Array zielmitte;

	[NonSerialized]
	public static UnityScript.Lang.Array zielloch;

	/// <summary>
	/// Holds the random rolls that pick between alternative opponent names.
	/// </summary>
	[NonSerialized]
	public static int dummyint;

	[NonSerialized]
	public static int[] zielwar;

	/// <summary>
	/// Rank per slot, where 0 is the best score. tour_sortieren uses 99 to mark a slot that is not
	/// yet ranked.
	/// </summary>
	[NonSerialized]
	public static int[] tourplatz;

	[NonSerialized]
	public static int[] tourfinish;

	/// <summary>
	/// Indexed [slot][hole]. Holes 1–18 are used, so each row has 19 entries and index 0 stays
	/// unused.
	/// </summary>
	[NonSerialized]
	public static int[][] tour2par;

	static tour()
	{
		tour.TOURSPIELERMAX = 6;
		tour.TOURMAX = 9;
		tour.tourstr = new string[] { "LH NEY - LOCAL CLUB TOUR", "NORTH SEE ISLANDS - SEMI PRO TOUR", "ATLANTIC PRO - PRO TOUR\n Golf Pur (no rangehelp)", "CHILLING BREEZE - LOCAL CLUB TOUR", "RELAXING WIND - SEMI PRO TOUR", "Chip & Putt (easy)", "Pitch & Putt (hard)", "Approaching (med)", "Cross Country Marathon (hard)", "Putt (med)" };
		tour.tourstr2 = new string[] { "LH NEY", "NORTH SEE ISLANDS", "ATLANTIC PRO", "CHILLING BREEZE", "RELAXING WIND", "Chip & Putt Challenge", "Pitch & Putt Callenge", "Approaching Challenge", "Cross Country Marathon", "Putt Challenge" };
		tour.toursp = new UnityScript.Lang.Array();
		tour.ziel18 = new UnityScript.Lang.Array();
		tour.zielmitte = new UnityScript.Lang.Array();
		tour.zielloch = new UnityScript.Lang.Array();
		tour.zielwar = new int[7];
		tour.tourplatz = new int[7];
		tour.tourfinish = new int[10];
		tour.tour2par = new int[7][];
		tour.tour2par[0] = new int[19];
		tour.tour2par[1] = new int[19];
		tour.tour2par[2] = new int[19];
		tour.tour2par[3] = new int[19];
		tour.tour2par[4] = new int[19];
		tour.tour2par[5] = new int[19];
		tour.tour2par[6] = new int[19];
	}

	public tour()
	{
	}

	/// <summary>
	/// A missing key yields 0, so a tour with no stored medal reads as 0.
	/// </summary>
	public static void daten_load_medal_from_pp()
	{
		for (int i = 0; i <= tour.TOURMAX; i++)
		{
			tour.tourfinish[i] = PlayerPrefs.GetInt("PP_TOURFINISH" + i, 0);
		}
	}

	/// <summary>
	/// Keys carry only the slot number, not the hole, so one stored value per slot is written into
	/// column loch. A missing key yields 999.
	/// </summary>
	public static void daten_load_tour_from_pp(int loch)
	{
		for (int i = 0; i <= tour.TOURSPIELERMAX; i++)
		{
			tour.tour2par[i][loch] = PlayerPrefs.GetInt("PP_TOUR2PAR" + i, 999);
		}
	}

	public static void daten_save_medal_to_pp()
	{
		for (int i = 0; i <= tour.TOURMAX; i++)
		{
			PlayerPrefs.SetInt("PP_TOURFINISH" + i, tour.tourfinish[i]);
		}
	}

	/// <summary>
	/// Keys omit the hole number, so each save overwrites the values saved for the previous hole.
	/// </summary>
	public static void daten_save_tour_to_pp(int loch)
	{
		for (int i = 0; i <= tour.TOURSPIELERMAX; i++)
		{
			PlayerPrefs.SetInt("PP_TOUR2PAR" + i, tour.tour2par[i][loch]);
		}
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// Resets course and tourpro, marks all 18 holes playable, then sets up the six opponents for
	/// init.PP_tournr. Any tour number outside 1–10 sets no opponents, so the values from an
	/// earlier call remain.
	/// </summary>
	public static void tour_init()
	{
		init.course = 0;
		init.tourpro = 0;
		int num;
		for (num = 1; num <= 18; num++)
		{
			init_scoreboard.playhole[num] = 1;
		}
		// The challenge tours 6–10 play only holes 1–9, with lastloch 9. For tour 9 with rwapp 3,
		// lastloch is 6.
		if ((init.PP_tournr == 6 || init.PP_tournr == 7 || init.PP_tournr == 8 || init.PP_tournr == 9 ? true : init.PP_tournr == 10))
		{
			num = 10;
			while (num <= 18)
			{
				init_scoreboard.playhole[num] = 0;
				num++;
			}
			init.lastloch = 9;
			if ((init.rwapp != 3 ? false : init.PP_tournr == 9))
			{
				init.lastloch = 6;
			}
		}
		if (init.PP_tournr == 1)
		{
			num = 1;
			tour.toursp[num] = "G. Hacker";
			tour.ziel18[num] = 2;
			tour.zielmitte[num] = 6;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 80;
			num = 2;
			tour.toursp[num] = "Party Petra";
			tour.ziel18[num] = 4;
			tour.zielmitte[num] = 15;
			tour.zielloch[num] = 10;
			tour.zielwar[num] = 50;
			num = 3;
			tour.toursp[num] = "Slowhand Eric";
			tour.ziel18[num] = 11;
			tour.zielmitte[num] = -1;
			tour.zielloch[num] = 9;
			tour.zielwar[num] = 85;
			num = 4;
			tour.toursp[num] = "Rookie Rolf";
			tour.ziel18[num] = 16;
			tour.zielmitte[num] = 4;
			tour.zielloch[num] = 10;
			tour.zielwar[num] = 95;
			num = 5;
			tour.toursp[num] = "Bogey Bud";
			tour.ziel18[num] = 18;
			tour.zielmitte[num] = 9;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 60;
			num = 6;
			tour.toursp[num] = "Froghunt Frank";
			tour.ziel18[num] = 24;
			tour.zielmitte[num] = 36;
			tour.zielloch[num] = 10;
			tour.zielwar[num] = 60;
			// The rwapp > 1 renames apply first, and the rwapp 3 or 4 blocks then overwrite
			// further slots. For example, with rwapp 3, slot 3 becomes "Stevie Ray V." and then
			// "Big Bounce Johns.". Targets are unchanged by these renames.
			if (init.rwapp > 1)
			{
				tour.toursp[3] = "Stevie Ray V.";
				tour.toursp[6] = "Forever Frank";
				tour.ziel18[6] = 24;
			}
			if (init.rwapp == 3)
			{
				tour.toursp[2] = "Magnus Young";
				tour.toursp[3] = "Big Bounce Johns.";
			}
			if (init.rwapp == 4)
			{
				tour.toursp[1] = "Backspin Bob";
				tour.toursp[2] = "Magnus Young";
				tour.toursp[3] = "Big Bounce Johns.";
				tour.toursp[6] = "Plumbum Pete";
			}
		}
		else if (init.PP_tournr == 2)
		{
			num = 1;
			tour.toursp[num] = "Douglas the 1.";
			tour.ziel18[num] = -2;
			tour.zielmitte[num] = -4;
			tour.zielloch[num] = 14;
			tour.zielwar[num] = 70;
			num = 2;
			tour.toursp[num] = "Poor Pete";
			tour.ziel18[num] = 16;
			tour.zielmitte[num] = 0;
			tour.zielloch[num] = 6;
			tour.zielwar[num] = 80;
			num = 3;
			tour.toursp[num] = "Wildthing";
			tour.ziel18[num] = 0;
			tour.zielmitte[num] = 7;
			tour.zielloch[num] = 15;
			tour.zielwar[num] = 85;
			num = 4;
			tour.toursp[num] = "Patrick Par";
			tour.ziel18[num] = 6;
			tour.zielmitte[num] = -3;
			tour.zielloch[num] = 6;
			tour.zielwar[num] = 50;
			num = 5;
			tour.toursp[num] = "Bowling Bob";
			tour.ziel18[num] = 9;
			tour.zielmitte[num] = 20;
			tour.zielloch[num] = 5;
			tour.zielwar[num] = 90;
			num = 6;
			tour.toursp[num] = "Oldbone Werner";
			tour.ziel18[num] = 8;
			tour.zielmitte[num] = 22;
			tour.zielloch[num] = 8;
			tour.zielwar[num] = 50;
			if (init.rwapp > 1)
			{
				tour.toursp[3] = "Birdie Bud";
				tour.toursp[5] = "SlowIron Sam";
			}
			if (init.rwapp == 3)
			{
				tour.toursp[1] = "Albatros Annika";
				tour.toursp[4] = "Big Bounce Johns.";
			}
			if (init.rwapp == 4)
			{
				tour.toursp[1] = "Albatros Annika";
				tour.toursp[2] = "Turtle Tom";
				tour.toursp[3] = "Wildthing";
				tour.toursp[4] = "Big Bounce Johns.";
			}
		}
		else if (init.PP_tournr == 3)
		{
			// Tour 3 is the only tour that sets tourpro.
			init.tourpro = 1;
			num = 1;
			tour.toursp[num] = "Stan Ballistics";
			tour.ziel18[num] = -4;
			tour.zielmitte[num] = -2;
			tour.zielloch[num] = 14;
			tour.zielwar[num] = 70;
			num = 2;
			tour.toursp[num] = "Old Morris Tomson";
			tour.ziel18[num] = -7;
			tour.zielmitte[num] = 2;
			tour.zielloch[num] = 6;
			tour.zielwar[num] = 90;
			num = 3;
			tour.toursp[num] = "Bear Hogy";
			tour.ziel18[num] = -3;
			tour.zielmitte[num] = 3;
			tour.zielloch[num] = 10;
			tour.zielwar[num] = 85;
			num = 4;
			tour.toursp[num] = "Nick Nickels";
			tour.ziel18[num] = -2;
			tour.zielmitte[num] = -8;
			tour.zielloch[num] = 8;
			tour.zielwar[num] = 50;
			num = 5;
			tour.toursp[num] = "Scotty McAdams";
			tour.ziel18[num] = 2;
			tour.zielmitte[num] = -8;
			tour.zielloch[num] = 10;
			tour.zielwar[num] = 90;
			num = 6;
			tour.toursp[num] = "D.McGreen";
			tour.ziel18[num] = -1;
			tour.zielmitte[num] = 4;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 50;
			if (init.rwapp > 1)
			{
				tour.toursp[6] = "Tango Woddy";
			}
			if (init.rwapp == 3)
			{
				tour.toursp[5] = "Big Bounce Johns.";
				tour.toursp[6] = "Albatros Annika";
			}
			if (init.rwapp == 4)
			{
				tour.toursp[1] = "Iron Luke";
				tour.toursp[3] = "Albatros Annika";
				tour.toursp[5] = "Big Bounce Johns.";
			}
		}
		else if (init.PP_tournr == 4)
		{
			// Tours 4 and 5 both use course 1 but force different wind settings, 1 and 2.
			init.course = 1;
			init.PP_wind = 1;
			num = 1;
			tour.toursp[num] = "G. Hacker";
			tour.ziel18[num] = -2;
			tour.zielmitte[num] = 2;
			tour.zielloch[num] = 11;
			tour.zielwar[num] = 80;
			num = 2;
			tour.toursp[num] = "Eagle Elly";
			tour.ziel18[num] = -4;
			tour.zielmitte[num] = 0;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 50;
			num = 3;
			tour.toursp[num] = "Slowhand Eric";
			tour.ziel18[num] = 0;
			tour.zielmitte[num] = 3;
			tour.zielloch[num] = 7;
			tour.zielwar[num] = 85;
			num = 4;
			tour.toursp[num] = "Rookie Rolf";
			tour.ziel18[num] = 14;
			tour.zielmitte[num] = -1;
			tour.zielloch[num] = 15;
			tour.zielwar[num] = 80;
			num = 5;
			tour.toursp[num] = "Muddy Blues";
			tour.ziel18[num] = 4;
			tour.zielmitte[num] = 9;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 60;
			num = 6;
			tour.toursp[num] = "Poor Pete";
			tour.ziel18[num] = 16;
			tour.zielmitte[num] = 0;
			tour.zielloch[num] = 5;
			tour.zielwar[num] = 60;
			if (init.rwapp > 1)
			{
				tour.toursp[6] = "Oldbone Werner";
				tour.toursp[4] = "JJ Hooker";
			}
			if (init.rwapp == 3)
			{
				tour.toursp[2] = "Albatros Annika";
				tour.toursp[3] = "Big Bounce Johns.";
			}
			if (init.rwapp == 4)
			{
				tour.toursp[1] = "Iron Luke";
				tour.toursp[2] = "Albatros Annika";
			}
		}
		else if (init.PP_tournr == 5)
		{
			init.course = 1;
			init.PP_wind = 2;
			num = 1;
			tour.toursp[num] = "Sailing Sam";
			tour.ziel18[num] = -3;
			tour.zielmitte[num] = -3;
			tour.zielloch[num] = 14;
			tour.zielwar[num] = 70;
			num = 2;
			tour.toursp[num] = "Poor Pete";
			tour.ziel18[num] = 14;
			tour.zielmitte[num] = -3;
			tour.zielloch[num] = 6;
			tour.zielwar[num] = 80;
			num = 3;
			tour.toursp[num] = "Wildthing";
			tour.ziel18[num] = -1;
			tour.zielmitte[num] = 3;
			tour.zielloch[num] = 15;
			tour.zielwar[num] = 85;
			num = 4;
			tour.toursp[num] = "Patrick Par";
			tour.ziel18[num] = -1;
			tour.zielmitte[num] = -3;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 50;
			num = 5;
			tour.toursp[num] = "Reggae Bob";
			tour.ziel18[num] = -4;
			tour.zielmitte[num] = 1;
			tour.zielloch[num] = 12;
			tour.zielwar[num] = 70;
			num = 6;
			tour.toursp[num] = "Oldbone Werner";
			tour.ziel18[num] = 4;
			tour.zielmitte[num] = 10;
			tour.zielloch[num] = 8;
			tour.zielwar[num] = 50;
			if (init.rwapp > 1)
			{
				tour.toursp[1] = "Sunshine Sally";
				tour.toursp[4] = "JJ Hooker";
			}
			if (init.rwapp == 3)
			{
				tour.toursp[5] = "Albatros Annika";
				tour.toursp[1] = "Big Bounce Johns.";
			}
			// Besides renaming, rwapp 4 also lowers slot 5's final target in tour 5 from -4 to -6.
			if (init.rwapp == 4)
			{
				tour.toursp[5] = "CoolIron Clint";
				tour.ziel18[5] = -6;
				tour.toursp[1] = "Big Bounce Johns.";
				tour.toursp[4] = "Iron Luke";
			}
		}
		else if ((init.PP_tournr == 6 ? true : init.PP_tournr == 7 ? true : init.PP_tournr == 8 ? true : init.PP_tournr == 9 ? true : init.PP_tournr == 10))
		{
			init.course = 1;
			num = 1;
			// Random.Range with int arguments returns 0–99, so "> 50" picks the first name in 49
			// of 100 cases.
			tour.dummyint = UnityEngine.Random.Range(0, 100);
			if (tour.dummyint > 50)
			{
				tour.toursp[num] = "CoolIron Clint";
			}
			else
			{
				tour.toursp[num] = "Fantastic Fred";
			}
			tour.ziel18[num] = -2;
			tour.zielmitte[num] = -4;
			tour.zielloch[num] = 3;
			tour.zielwar[num] = 70;
			num = 2;
			tour.toursp[num] = "Old Morris Tomson";
			tour.ziel18[num] = -8;
			tour.zielmitte[num] = 2;
			tour.zielloch[num] = 4;
			tour.zielwar[num] = 90;
			num = 3;
			tour.dummyint = UnityEngine.Random.Range(0, 100);
			if (tour.dummyint > 50)
			{
				tour.toursp[num] = "Iron Tina";
			}
			else
			{
				tour.toursp[num] = "Rookie Rolf";
			}
			tour.ziel18[num] = 3;
			tour.zielmitte[num] = 7;
			tour.zielloch[num] = 5;
			tour.zielwar[num] = 85;
			num = 4;
			tour.dummyint = UnityEngine.Random.Range(0, 100);
			if (tour.dummyint > 50)
			{
				tour.toursp[num] = "Crazy Curt";
			}
			else
			{
				tour.toursp[num] = "Gear Bills";
			}
			tour.ziel18[num] = 6;
			tour.zielmitte[num] = -3;
			tour.zielloch[num] = 4;
			tour.zielwar[num] = 50;
			num = 5;
			tour.dummyint = UnityEngine.Random.Range(0, 100);
			if (tour.dummyint > 50)
			{
				tour.toursp[num] = "Big Bounce Johns.";
			}
			else
			{
				tour.toursp[num] = "Trophy Tom";
			}
			tour.ziel18[num] = 5;
			tour.zielmitte[num] = 10;
			tour.zielloch[num] = 3;
			tour.zielwar[num] = 90;
			num = 6;
			tour.dummyint = UnityEngine.Random.Range(0, 100);
			if (tour.dummyint > 50)
			{
				tour.toursp[num] = "Albatros Annika";
			}
			else
			{
				tour.toursp[num] = "Sunshine Silvie";
			}
			tour.ziel18[num] = -5;
			tour.zielmitte[num] = 3;
			tour.zielloch[num] = 7;
			tour.zielwar[num] = 50;
			// Tour 9 with rwapp 3 replaces every opponent name. Slots 2 and 4 are chosen together
			// by one roll.
			if ((init.rwapp != 3 ? false : init.PP_tournr == 9))
			{
				tour.toursp[1] = "Fore Frank";
				tour.toursp[3] = "Bunker Bob";
				tour.dummyint = UnityEngine.Random.Range(0, 100);
				if (tour.dummyint > 50)
				{
					tour.toursp[2] = "Pitching Pete";
					tour.toursp[4] = "5 Feed Fred";
				}
				else
				{
					tour.toursp[2] = "Sunny Sally";
					tour.toursp[4] = "Thunder Tom";
				}
				tour.toursp[5] = "Hacking Hank";
				tour.toursp[6] = "Rough Rolf";
			}
		}
	}

	/// <summary>
	/// Zeroes holes 1–18 for all seven slots and leaves index 0 untouched.
	/// </summary>
	public static void tour_reset_tourdaten()
	{
		for (int i = 0; i <= tour.TOURSPIELERMAX; i++)
		{
			int loch = 1;
			while (loch <= 18)
			{
				tour.tour2par[i][loch] = 0;
				loch++;
			}
		}
	}

	/// <summary>
	/// Computes the player's running score for init.lochnr, then derives each opponent's running
	/// score from its score on the previous hole, and finally re-ranks everyone.
	/// </summary>
	public static void tour_rechnen()
	{
		int zieldiff = 0;
		int lochhits = 0;
		int lochpar = 0;
		int ziellochnr = 0;
		int zufall = 0;
		int neu2par = 0;
		int alt2par = 0;
		int restloecher = 0;
		int hitsumme = 0;
		int parsumme = 0;
		lochhits = Runtime.RuntimeServices.UnboxInt32(init_scoreboard.hits[init.lochnr]);
		lochpar = Runtime.RuntimeServices.UnboxInt32(init_scoreboard.par[init.lochnr]);
		// The guard tests the current hole's hits, not hole i. So while the current hole shows 0
		// hits, the sums stay 0 for every hole.
		for (int i = 1; i <= init.lochnr; i++)
		{
			if (Runtime.RuntimeServices.UnboxInt32(init_scoreboard.hits[init.lochnr]) > 0)
			{
				hitsumme = hitsumme + Runtime.RuntimeServices.UnboxInt32(init_scoreboard.hits[i]);
				parsumme = parsumme + Runtime.RuntimeServices.UnboxInt32(init_scoreboard.par[i]);
			}
		}
		// For example, hits 4, 5, 3 against par 4, 4, 3 give 12 - 11 = +1.
		tour.tour2par[0][init.lochnr] = hitsumme - parsumme;
		int player = 1;
		while (player <= tour.TOURSPIELERMAX)
		{
			// Hole 1 starts from 0. Later holes build on the opponent's score from the previous
			// hole, so holes must be processed in order.
			if (init.lochnr != 1)
			{
				alt2par = tour.tour2par[player][init.lochnr - 1];
			}
			else
			{
				alt2par = 0;
			}
			// Steers toward the target with a probability of zielwar/100. For example, zielwar 80
			// means a roll of 0–79 out of 0–99.
			if (UnityEngine.Random.Range(0, 100) < tour.zielwar[player])
			{
				ziellochnr = Runtime.RuntimeServices.UnboxInt32(tour.zielloch[player]);
				// Once hole zielloch is reached, the opponent aims at ziel18 over the holes left
				// to 18. Before that, it aims at zielmitte over the holes left to zielloch.
				if (ziellochnr <= init.lochnr)
				{
					zieldiff = Runtime.RuntimeServices.UnboxInt32(tour.ziel18[player]) - alt2par;
					restloecher = 18 - init.lochnr;
				}
				else
				{
					zieldiff = Runtime.RuntimeServices.UnboxInt32(tour.zielmitte[player]) - alt2par;
					restloecher = ziellochnr - init.lochnr;
				}
				// A non-negative difference means the target is at or above the current score. The
				// score then rises by 1, or by 2 on a 49% roll, unless a 69% roll spreads the
				// difference evenly, using integer division. For example, zielmitte 6, alt2par 1
				// at hole 9 with zielloch 12 gives 5 / 3 = 1, so the new score is 2.
				if (zieldiff >= 0)
				{
					neu2par = alt2par + 1;
					if (UnityEngine.Random.Range(0, 100) > 50)
					{
						neu2par = alt2par + 2;
					}
					// At hole 18 on the final target, restloecher is 0. The even-spread step is
					// skipped, which avoids a division by zero.
					if (UnityEngine.Random.Range(0, 100) > 30 && restloecher > 0)
					{
						neu2par = alt2par + zieldiff / restloecher;
					}
				}
				else
				{
					// Below target, the score drops by 1, or by 2 on a 49% roll when the hole's
					// par is above 4.
					neu2par = alt2par - 1;
					zufall = UnityEngine.Random.Range(0, 100);
					if (lochpar > 4 && zufall > 50)
					{
						neu2par = alt2par - 2;
					}
				}
			}
			else
			{
				// Without a target, a roll of 0–30 (31%) adds 1, a roll of 31–70 (40%) keeps the
				// score, and a roll of 71–99 (29%) subtracts 1.
				zufall = UnityEngine.Random.Range(0, 100);
				if (zufall <= 70)
				{
					if (zufall <= 30)
					{
						neu2par = alt2par + 1;
					}
					else
					{
						neu2par = alt2par;
					}
				}
				else
				{
					neu2par = alt2par - 1;
				}
			}
			tour.tour2par[player][init.lochnr] = neu2par;
			player++;
		}
		tour.tour_sortieren(init.lochnr);
	}

	/// <summary>
	/// Performs a selection-style ranking. Each round picks the lowest score among the unranked
	/// slots and gives it the round number as its rank. The strict "&lt;" means ties go to the
	/// lower slot index. For example, scores +1, -2, +1 for slots 0, 1, 2 give ranks 1, 0, 2.
	/// </summary>
	public static void tour_sortieren(int loch)
	{
		int gefunden = -1;
		int bestwert = 0;
		int spieler = 0;
		int wert = 0;
		while (spieler <= tour.TOURSPIELERMAX)
		{
			tour.tourplatz[spieler] = 99;
			spieler++;
		}
		for (int i = 0; i <= tour.TOURSPIELERMAX; i++)
		{
			// Starting at 99999 lets any realistic score be picked in the first comparison of a
			// round.
			bestwert = 99999;
			spieler = 0;
			while (spieler <= tour.TOURSPIELERMAX)
			{
				// With no hole played, every score counts as 0, so ranks follow slot order.
				if (loch <= 0)
				{
					wert = 0;
				}
				else
				{
					wert = tour.tour2par[spieler][loch];
				}
				if (wert < bestwert && tour.tourplatz[spieler] == 99)
				{
					gefunden = spieler;
					bestwert = wert;
				}
				spieler++;
			}
			if (gefunden < 0)
			{
				init.fehlerstr = "SHOULD NEVER HAPPEN tour_sortieren: gefunden<0";
			}
			tour.tourplatz[gefunden] = i;
		}
	}
}
