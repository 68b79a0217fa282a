public partial class Steuerung : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Loads the setup for one hole of a course. Given a hole index from 0 to 18, it writes the
    /// hole's name and par and a set of tuning fields, both on this component and on the static
    /// `init` class. It then moves the `target_tee` and `target_flag` transforms to that hole's tee
    /// and flag positions on the x/z plane, leaving their heights alone. Each branch writes only
    /// the values it names, so any field a branch skips keeps what an earlier call or initial value
    /// left in it. An index outside 0–18 matches no branch and changes nothing. The method is
    /// virtual, so a subclass can replace this table.
    /// </summary>
    public virtual void get_app3_level_daten_0(int loch)
    {
        // The driving range sets no `gosttw`, `gostts` or `topcamversatz`, so these keep whatever
        // the previous hole left. Its tee (711, 800) and flag (711, 1500) share x, so they lie 700
        // units apart along z only.
        if (loch == 0) {
            this.lochname = "Driving Range";
            this.lochpar = 3;
            // Only holes 0, 1, 6, 9 and 13 set `init.teeschlagernr`, always to 7. Every other hole
            // leaves its current value in place.
            init.teeschlagernr = 7;
            // `position` returns a copy of the struct, so a single component can't be assigned in
            // place. Each coordinate is changed by building a new vector from the current one.
            // This first step replaces x and keeps y and z.
            this.target_tee.position = new UnityEngine.Vector3(711, this.target_tee.position.y, this.target_tee.position.z);
            // The second step reads back the x just written and replaces z, so the net change is a
            // new x and z with the original y untouched. Every branch below uses the same two-step
            // pattern for both transforms.
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 800);
            this.target_flag.position = new UnityEngine.Vector3(711, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 1500);
        } else if (loch == 1) {
            this.lochname = "Seagulls Rock";
            this.lochpar = 3;
            // `gosttw` and `gostts` are set on every hole from 1 to 18, so after any of these
            // holes they never carry over from the previous one.
            this.gosttw = 3;
            this.gostts = 10;
            init.teeschlagernr = 7;
            this.target_tee.position = new UnityEngine.Vector3(57, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 22);
            this.target_flag.position = new UnityEngine.Vector3(68, this.target_flag.position.y, this.target_flag.position.z);
            // Seagulls Rock runs from tee (57, 22) to flag (68, 264), an offset of 11 units in x
            // and 242 in z.
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 264);
        } else if (loch == 2) {
            this.lochname = "Cape of Good Hope";
            this.lochpar = 4;
            this.gosttw = 156;
            this.gostts = 3;
            // Only some holes set `topcamversatz`; the rest inherit the previous value. This hole
            // and hole 16 are the only ones that give it a negative value.
            this.topcamversatz = -60f;
            this.target_tee.position = new UnityEngine.Vector3(25, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 509);
            this.target_flag.position = new UnityEngine.Vector3(107, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 70);
        } else if (loch == 3) {
            this.lochname = "Rocking Dunes";
            this.lochpar = 4;
            // `gosttw` takes both signs across the table. Holes 3, 9, 12, 14 and 17 give it
            // negative values.
            this.gosttw = -26;
            this.gostts = 3;
            this.target_tee.position = new UnityEngine.Vector3(326, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 372);
            this.target_flag.position = new UnityEngine.Vector3(47, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 1012);
        } else if (loch == 4) {
            this.lochname = "Hmmm....";
            this.lochpar = 5;
            this.gosttw = 174;
            this.gostts = 4;
            this.topcamversatz = 40f;
            this.target_tee.position = new UnityEngine.Vector3(26, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 940);
            this.target_flag.position = new UnityEngine.Vector3(195, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 303);
        } else if (loch == 5) {
            this.lochname = "Birdies Bay";
            // When `init.PP_gost` is below 2, both `gost_forceprecise` flags are turned on.
            // Nothing in this method sets them to false, so once a hole sets them they stay true
            // for later holes unless other code clears them.
            if (init.PP_gost < 2) {
                this.gost_forceprecise = true;
                this.gost_forceprecise2 = true;
            }
            this.topcamversatz = 60f;
            this.lochpar = 4;
            this.gosttw = 12;
            this.gostts = 4;
            this.target_tee.position = new UnityEngine.Vector3(228, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 23);
            this.target_flag.position = new UnityEngine.Vector3(195, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 550);
            // Only this hole writes `init.sonnelinks`. Any hole loaded after it keeps the 60.
            init.sonnelinks = 60;
        } else if (loch == 6) {
            this.lochname = "Little Rock";
            this.lochpar = 4;
            this.gosttw = 36;
            this.gostts = 8;
            init.teeschlagernr = 7;
            this.target_tee.position = new UnityEngine.Vector3(189, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 37);
            this.target_flag.position = new UnityEngine.Vector3(384, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 335);
        } else if (loch == 7) {
            this.lochname = "Big Little Rock";
            this.lochpar = 4;
            this.gosttw = 100;
            this.gostts = 1;
            // Here `gost2x` and `gost2z` are written only inside the `PP_gost` check, together
            // with the two flags. When `PP_gost` is 2 or more, they keep their earlier values.
            if (init.PP_gost < 2) {
                this.gost_forceprecise = true;
                this.gost_forceprecise2 = true;
                this.gost2x = 1779;
                this.gost2z = 316;
            }
            // `init.minimumlevelforout` is written only by holes 7 (50), 8 (25) and 9 (150).
            // Loading any other hole afterwards leaves the last of these values in place.
            init.minimumlevelforout = 50;
            // `topcamsize` is set only on holes 7, 8, 10, 12, 15 and 16, with values from 550 to
            // 750. Other holes inherit it.
            this.topcamsize = 750f;
            this.topcamversatz = 100f;
            this.target_tee.position = new UnityEngine.Vector3(875, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 262);
            // The tee sits at x 875 and the flag at x 1812, a gap of 937 in x but only 75 in z.
            this.target_flag.position = new UnityEngine.Vector3(1812, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 337);
        } else if (loch == 8) {
            this.lochname = "Seaside Cliffs";
            this.lochpar = 5;
            this.gosttw = 77;
            this.gostts = 3;
            init.minimumlevelforout = 25;
            this.topcamsize = 550f;
            this.topcamversatz = 30f;
            this.target_tee.position = new UnityEngine.Vector3(1012, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 362);
            this.target_flag.position = new UnityEngine.Vector3(1834, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 634);
        } else if (loch == 9) {
            this.lochname = "GR20 Golf Club";
            // `gostts` is set to 10 here before the check, so it ends as 10 whatever `PP_gost`
            // holds.
            this.gostts = 10;
            // This hole uses a threshold of 3 rather than 2. A `PP_gost` of exactly 2 therefore
            // still turns on both flags here, but not on holes 5, 7 or 12.
            if (init.PP_gost < 3) {
                this.gostts = 10;
                this.gost_forceprecise = true;
                this.gost_forceprecise2 = true;
            }
            this.lochpar = 3;
            // `gosttw` takes a fractional value here and on hole 11 (126.6); every other hole uses
            // a whole number.
            this.gosttw = -77.8f;
            init.minimumlevelforout = 150;
            init.teeschlagernr = 7;
            this.target_tee.position = new UnityEngine.Vector3(1495, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 215);
            this.target_flag.position = new UnityEngine.Vector3(1274, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 252);
        } else if (loch == 10) {
            this.lochname = "Seals Paradise";
            this.lochpar = 4;
            this.gosttw = 19;
            // `gostts` is 0 on holes 10, 12 and 15, so zero is an expected value and not a missing
            // one.
            this.gostts = 0;
            this.topcamversatz = 30f;
            this.topcamsize = 600f;
            this.target_tee.position = new UnityEngine.Vector3(40, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 1142);
            this.target_flag.position = new UnityEngine.Vector3(94, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 1878);
        } else if (loch == 11) {
            this.lochname = "Canyon Blues";
            this.lochpar = 4;
            this.gosttw = 126.6f;
            this.gostts = 2;
            this.target_tee.position = new UnityEngine.Vector3(1494, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 717);
            this.target_flag.position = new UnityEngine.Vector3(1942, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 385);
        } else if (loch == 12) {
            this.lochname = "Oh No!";
            if (init.PP_gost < 2) {
                this.gost_forceprecise = true;
                this.gost_forceprecise2 = true;
            }
            this.lochpar = 5;
            this.gosttw = -4;
            this.gostts = 0;
            // Unlike hole 7, this hole writes `gost2x` and `gost2z` outside the `PP_gost` check,
            // so they are set on every load.
            this.gost2x = 483;
            this.gost2z = 1602;
            this.topcamversatz = 85f;
            this.topcamsize = 750f;
            this.target_tee.position = new UnityEngine.Vector3(341, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 713);
            // Tee (341, 713) and flag (341, 1913) share x, so the flag lies 1200 units straight
            // along z from the tee.
            this.target_flag.position = new UnityEngine.Vector3(341, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 1913);
        } else if (loch == 13) {
            this.lochname = "Hole in One?";
            // Only the first flag is set here; `gost_forceprecise2` keeps its previous state.
            if (init.PP_gost < 2) this.gost_forceprecise = true;
            this.lochpar = 3;
            this.gosttw = 180;
            this.gostts = 9;
            init.teeschlagernr = 7;
            this.target_tee.position = new UnityEngine.Vector3(471, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 348);
            this.target_flag.position = new UnityEngine.Vector3(471, this.target_flag.position.y, this.target_flag.position.z);
            // Tee and flag share x 471, and the flag is 248 units lower in z (348 to 100).
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 100);
        } else if (loch == 14) {
            this.lochname = "Hard to Port";
            // `Random.Range(0, 100)` with int arguments returns 0 to 99, so `< 80` passes in 80 of
            // 100 cases. Because `&&` short-circuits, a random number is drawn only when `PP_gost`
            // is below 2. Otherwise the random sequence is not advanced.
            if (init.PP_gost < 2 && UnityEngine.Random.Range(0, 100) < 80) this.gost_forceprecise = true;
            this.lochpar = 5;
            this.gosttw = -121;
            this.gostts = 2;
            this.topcamversatz = 80f;
            this.target_tee.position = new UnityEngine.Vector3(1176, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 542);
            this.target_flag.position = new UnityEngine.Vector3(800, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 82);
        } else if (loch == 15) {
            this.lochname = "Longhitter Beach";
            // A threshold of 3 applies here, and only the first flag is set, as on hole 13.
            if (init.PP_gost < 3) this.gost_forceprecise = true;
            this.lochpar = 5;
            this.gosttw = 103;
            this.gostts = 0;
            this.topcamversatz = 80f;
            this.topcamsize = 650f;
            this.target_tee.position = new UnityEngine.Vector3(464, this.target_tee.position.y, this.target_tee.position.z);
            // Tee (464, 1937) and flag (1553, 1937) share z, so this hole runs 1089 units along x
            // only.
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 1937);
            this.target_flag.position = new UnityEngine.Vector3(1553, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 1937);
        } else if (loch == 16) {
            this.lochname = "Giggling Birdies";
            this.lochpar = 5;
            this.gosttw = 45;
            this.gostts = 2;
            this.topcamsize = 550f;
            // One of two negative `topcamversatz` values, together with hole 2.
            this.topcamversatz = -70f;
            this.target_tee.position = new UnityEngine.Vector3(1225, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 559);
            this.target_flag.position = new UnityEngine.Vector3(1933, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 923);
        } else if (loch == 17) {
            this.lochname = "Flower Power";
            this.lochpar = 4;
            this.gosttw = -107;
            this.gostts = 3;
            this.topcamversatz = 60f;
            this.target_tee.position = new UnityEngine.Vector3(1200, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 686);
            this.target_flag.position = new UnityEngine.Vector3(556, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 258);
        } else if (loch == 18) {
            // Last hole in the table. It sets no camera, `init` or flag fields, so all of those
            // carry over from whichever hole was loaded before it.
            this.lochname = "The Old Tree";
            this.lochpar = 4;
            this.gosttw = 164;
            this.gostts = 4;
            this.target_tee.position = new UnityEngine.Vector3(380, this.target_tee.position.y, this.target_tee.position.z);
            this.target_tee.position = new UnityEngine.Vector3(this.target_tee.position.x, this.target_tee.position.y, 1136);
            this.target_flag.position = new UnityEngine.Vector3(447, this.target_flag.position.y, this.target_flag.position.z);
            this.target_flag.position = new UnityEngine.Vector3(this.target_flag.position.x, this.target_flag.position.y, 436);
        }
    }
}
