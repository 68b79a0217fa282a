/*
 * Configures golf holes by writing a hole name, a par, several hole-specific fields and tee and
 * flag positions onto this partial class and onto init. get_app2_level_daten_1 takes hole numbers
 * 1 to 18: holes n and n+9 share one branch, which writes the base hole and then overrides some
 * values for the second-nine variant. get_app2_level_daten_chipput takes holes 1 to 9 and moves
 * only the flag. Both use the two helpers to move a Transform along one axis. Any field a branch
 * does not assign keeps the value it had before the call.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	/// <summary>
	/// Transform.position returns a Vector3 copy, so its x cannot be set in place; the helper
	/// copies the vector, changes x and writes it back, leaving y and z as they were.
	/// </summary>
	private static void SetPositionX(Transform target, float x)
	{
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}

	/// <summary>
	/// Same copy, change and write-back as SetPositionX, but for z; x and y are kept.
	/// </summary>
	private static void SetPositionZ(Transform target, float z)
	{
		Vector3 position = target.position;
		position.z = z;
		target.position = position;
	}

	/// <summary>
	/// A number outside 1 to 18 matches no branch and changes nothing.
	/// </summary>
	public virtual void get_app2_level_daten_1(int loch)
	{
		// The branch for hole n also matches n + 9, so each pair shares its layout and is told
		// apart by the inner test, e.g. loch 12 enters the loch 2 branch.
		var offset = 9;
		if (loch == 1 || loch == 1 + offset) {
			this.lochname = @"Chilling Valley";
			this.lochpar = 4;
			this.gosttw = 114.0f;
			this.gostts = 5;
			this.topcamversatz = 30.0f;
			this.topcamsize = 550.0f;
			SetPositionX(this.target_tee, 925);
			SetPositionZ(this.target_tee, 1455);
			// The variant's overrides must run after the base values above, or those base values
			// would replace them; the flag below is set for both holes of the pair.
			if (loch == 1 + offset) {
				this.lochpar = 3;
				this.lochname = @"Little Birdie";
				this.gosttw = 85.0f;
				this.gostts = 9;
				// Only hole 10 sets teeschlagernr here; holes 1 to 18 otherwise leave it
				// unchanged.
				init.teeschlagernr = 7;
				SetPositionX(this.target_tee, 1266);
				SetPositionZ(this.target_tee, 1131);
			}
			SetPositionX(this.target_flag, 1507);
			SetPositionZ(this.target_flag, 1159);
			init.sonnelinks = 60f;
		}
		else if (loch == 2 || loch == 2 + offset) {
			this.lochname = @"Foggy Cliff";
			this.lochpar = 4;
			this.gosttw = 53.0f;
			this.gostts = 7;
			init.minimumlevelforout = 10;
			SetPositionX(this.target_tee, 1394);
			SetPositionZ(this.target_tee, 1715);
			// For loch 11 the fog values are not written, so init.fogmodeS and init.fogmodeE keep
			// their earlier values, while loch 2 sets 50 and 500.
			if (loch == 2 + offset) {
				this.topcamsize = 600.0f;
				this.lochname = @"Coastline Driving";
				this.lochpar = 5;
				this.gosttw = 82.0f;
				this.gostts = 0;
				SetPositionX(this.target_tee, 924);
				SetPositionZ(this.target_tee, 1836);
			}
			else {
				init.fogmodeS = 50;
				init.fogmodeE = 500;
			}
			SetPositionX(this.target_flag, 1776);
			SetPositionZ(this.target_flag, 1937);
			init.sonnelinks = 60f;
		}
		else if (loch == 3 || loch == 3 + offset) {
			this.lochname = @"Seaside Dunes";
			// am_200dist and am_400dist are written only in the loch 3, 5 and 6 branches, with the
			// same values for both holes of each pair.
			this.am_200dist = 400;
			this.am_400dist = 600;
			this.lochpar = 4;
			this.gosttw = 164.0f;
			this.gostts = 0;
			this.topcamversatz = 50.0f;
			SetPositionX(this.target_tee, 1627);
			SetPositionZ(this.target_tee, 738);
			if (loch == 3 + offset) {
				this.lochpar = 4;
				this.gosttw = 184.0f;
				this.gostts = 0;
				this.lochname = @"Seaside Dunes II";
				this.topcamversatz = 80.0f;
				this.topcamsize = 550.0f;
				SetPositionX(this.target_tee, 1776);
				SetPositionZ(this.target_tee, 817);
				init.fogmodeS = 400;
				init.fogmodeE = 1000;
			}
			else {
				init.fogmodeS = 0;
				init.fogmodeE = 600;
			}
			SetPositionX(this.target_flag, 1880);
			SetPositionZ(this.target_flag, 112);
		}
		else if (loch == 4 || loch == 4 + offset) if (loch == 4 + offset) {
				this.lochpar = 4;
				// gosttw is negative here and for holes 5+9, 8, 9 and their variants.
				this.gosttw = (-167f);
				this.gostts = 2;
				this.lochname = @"Pebble Jumper";
				this.topcamversatz = 30.0f;
				SetPositionX(this.target_tee, 1979);
				SetPositionZ(this.target_tee, 1855);
				SetPositionX(this.target_flag, 1856);
				SetPositionZ(this.target_flag, 1195);
			}
			else {
				this.lochname = @"RollerCoaster";
				this.lochpar = 4;
				this.gosttw = 78.0f;
				this.gostts = 4;
				init.minimumlevelforout = 15;
				SetPositionX(this.target_tee, 1394);
				SetPositionZ(this.target_tee, 1715);
				SetPositionX(this.target_flag, 1925);
				SetPositionZ(this.target_flag, 1855);
				init.fogmodeS = 100;
				init.fogmodeE = 300;
			}
		else if (loch == 5 || loch == 5 + offset) {
				this.am_200dist = 400;
				this.am_400dist = 500;
				if (loch == 5 + offset) {
					this.lochname = @"Oberland II";
					this.lochpar = 4;
					this.gosttw = (-83f);
					this.gostts = 6;
					SetPositionX(this.target_tee, 1745);
					SetPositionZ(this.target_tee, 1594);
					SetPositionX(this.target_flag, 1352);
					SetPositionZ(this.target_flag, 1672);
				}
				else {
					this.lochname = @"Sunny Helgoland";
					this.lochpar = 4;
					this.gosttw = 100.0f;
					this.gostts = 5;
					init.minimumlevelforout = 30;
					SetPositionX(this.target_tee, 1394);
					SetPositionZ(this.target_tee, 1715);
					SetPositionX(this.target_flag, 1837);
					SetPositionZ(this.target_flag, 1628);
				}
			}
		else if (loch == 6 || loch == 6 + offset) {
				this.lochname = @"To The Beach";
				this.lochpar = 5;
				this.gosttw = 143.0f;
				this.gostts = 1;
				this.am_200dist = 300;
				this.am_400dist = 500;
				this.topcamversatz = 20.0f;
				SetPositionX(this.target_tee, 1350);
				SetPositionZ(this.target_tee, 1604);
				if (loch == 6 + offset) {
					this.lochpar = 3;
					this.gosttw = 122.0f;
					this.gostts = 6;
					this.lochname = @"BeachHopper";
					SetPositionX(this.target_tee, 1563);
					SetPositionZ(this.target_tee, 1193);
				}
				SetPositionX(this.target_flag, 1903);
				SetPositionZ(this.target_flag, 1006);
			}
		else if (loch == 7 || loch == 7 + offset) {
				this.lochpar = 4;
				this.gosttw = 62.0f;
				this.gostts = 0;
				this.lochname = @"Bogeys Ambush";
				this.topcamversatz = 80.0f;
				this.topcamsize = 600.0f;
				SetPositionX(this.target_tee, 514);
				SetPositionZ(this.target_tee, 263);
				// Loch 16 gives topcamversatz 0 and topcamsize 500 instead of the 80 and 600
				// written just above.
				if (loch == 7 + offset) {
					this.lochpar = 3;
					this.gosttw = 43.0f;
					this.gostts = 6;
					this.lochname = @"Relaxing Birdie";
					this.topcamsize = 500f;
					this.topcamversatz = 0f;
					SetPositionX(this.target_tee, 943);
					SetPositionZ(this.target_tee, 581);
				}
				SetPositionX(this.target_flag, 1205);
				SetPositionZ(this.target_flag, 842);
			}
		else if (loch == 8 || loch == 8 + offset) {
				this.lochname = @"Lakeballs Heaven";
				this.lochpar = 4;
				this.gosttw = (-157f);
				this.gostts = 2;
				SetPositionX(this.target_tee, 1513);
				SetPositionZ(this.target_tee, 1016);
				if (loch == 8 + offset) {
					this.lochpar = 5;
					this.gosttw = (-156f);
					this.gostts = 0;
					this.topcamsize = 575.0f;
					this.lochname = @"Olivers Fairway";
					SetPositionX(this.target_tee, 1632);
					SetPositionZ(this.target_tee, 1225);
				}
				SetPositionX(this.target_flag, 1273);
				SetPositionZ(this.target_flag, 362);
			}
		else if (loch == 9 || loch == 9 + offset) {
				this.lochname = @"Fairway No 1";
				this.lochpar = 5;
				this.gosttw = (-162f);
				this.gostts = 0;
				// gost2x and gost2z are set only in this branch; loch 18 writes them back to 0, so
				// only loch 9 keeps non-zero values.
				this.gost2x = 689.0f;
				this.gost2z = 400.0f;
				this.topcamsize = 600.0f;
				SetPositionX(this.target_tee, 1068);
				SetPositionZ(this.target_tee, 1274);
				if (loch == 9 + offset) {
					this.lochname = @"Frogs Paradise";
					this.lochpar = 3;
					this.gosttw = (-103f);
					this.gostts = 7;
					this.gost2x = 0.0f;
					this.gost2z = 0.0f;
					this.topcamsize = 500f;
					SetPositionX(this.target_tee, 1044);
					SetPositionZ(this.target_tee, 458);
				}
				SetPositionX(this.target_flag, 693);
				SetPositionZ(this.target_flag, 410);
			}
	}
	/// <summary>
	/// Writes only the name, par, teeschlagernr, the flag position and some init values; the tee
	/// Transform is not moved. A number outside 1 to 9 still changes the par and teeschlagernr.
	/// </summary>
	public virtual void get_app2_level_daten_chipput(int loch)
	{
		// Par is 2 unless init.PP_tournr equals 8, which gives 3.
		this.lochpar = 2;
		if (init.PP_tournr == 8) this.lochpar = 3;
		init.teeschlagernr = 7;
		if (loch == 1) {
			this.lochname = @"Chilling Valley";
			// These coordinates match the Chilling Valley flag in get_app2_level_daten_1.
			SetPositionX(this.target_flag, 1507);
			SetPositionZ(this.target_flag, 1159);
		}
		else if (loch == 2) {
			this.lochname = @"Sunny Helgoland";
			init.minimumlevelforout = 30;
			SetPositionX(this.target_flag, 1837);
			SetPositionZ(this.target_flag, 1628);
		}
		else if (loch == 3) {
			this.lochname = @"Relaxing Birdie";
			SetPositionX(this.target_flag, 1205);
			SetPositionZ(this.target_flag, 842);
		}
		else if (loch == 4) {
			this.lochname = @"Oberland II";
			SetPositionX(this.target_flag, 1352);
			SetPositionZ(this.target_flag, 1672);
		}
		else if (loch == 5) {
			this.lochname = @"Relaxing Bogey";
			SetPositionX(this.target_flag, 62);
			SetPositionZ(this.target_flag, 258);
		}
		else if (loch == 6) {
			this.lochname = @"Rock 2 Rock";
			init.minimumlevelforout = 10;
			SetPositionX(this.target_flag, 596);
			SetPositionZ(this.target_flag, 59);
		}
		else if (loch == 7) {
			this.lochname = @"Blue Lake Green";
			SetPositionX(this.target_flag, 574);
			SetPositionZ(this.target_flag, 706);
		}
		else if (loch == 8) {
			this.lochname = @"RollerCoaster";
			// Unlike RollerCoaster in get_app2_level_daten_1, which writes a fog end of 300, this
			// writes 200.
			init.minimumlevelforout = 15;
			SetPositionX(this.target_flag, 1925);
			SetPositionZ(this.target_flag, 1855);
			init.fogmodeS = 100;
			init.fogmodeE = 200;
		}
		else if (loch == 9) {
			this.lochname = @"Bogeys Ambush";
			// Same flag position as Relaxing Birdie in hole 3 above.
			SetPositionX(this.target_flag, 1205);
			SetPositionZ(this.target_flag, 842);
		}
	}
}
