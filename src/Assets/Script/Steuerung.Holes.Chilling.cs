/*
 * Fills per-hole layout data for two course modes by writing into shared fields of the partial
 * Steuerung class: the hole name and par, the gosttw, gostts, gost2x and gost2z values, the top
 * camera size and offset, and the x/z positions of the tee, the flag and, for some holes,
 * target_out1 and target_out2. get_level_daten_1 serves holes 1 to 18 by pairing each hole n with
 * n + 9 and applying overrides for the higher number. get_level_daten_crosscountry_marathon maps
 * holes 1 to 8 one by one and sends every other number to a closing hole. Neither method resets a
 * field its chosen branch leaves out, so such fields keep whatever value they held before the
 * call. Both methods also write a few fields on init.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
    /// <summary>
    /// Picks a branch by loch and first writes the base values of hole n (1 to 9). When loch equals
    /// n + 9, it then overwrites a subset of them with the variant values. The flag is written
    /// after that override, so both variants of a pair share one flag position. A loch outside 1 to
    /// 18 matches no branch and leaves every field as it was.
    /// </summary>
    public virtual void get_level_daten_1(int loch)
    {
        // Offset between a base hole and its variant: loch 1 to 9 selects the base holes, 10 to 18
        // the variants built on the same branch.
        int lochversatz = 9;

        // For loch 10 this holds through 1 + 9. The name becomes Chilling Island and par 4, then
        // the inner block replaces them with Seals Sandbank and par 5. It also moves the tee from
        // x 1339, z 1744 to x 1061, z 1605. topcamversatz stays 20 because the variant does not
        // write it.
        if (loch == 1 || loch == 1 + lochversatz)
        {
            lochname = "Chilling Island";
            lochpar = 4;
            gosttw = 80;
            gostts = 3;
            // Hole 1 writes neither topcamsize nor gost2x and gost2z, so they keep their prior
            // values; hole 10 sets all three in its override.
            topcamversatz = 20f;
            // Each position update replaces x in one assignment and z in the next, keeping the
            // current y. Transform.position returns a Vector3 copy, so a whole new vector has to
            // be assigned each time.
            target_tee.position = new Vector3(1339f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1744f);

            if (loch == 1 + lochversatz)
            {
                lochpar = 5;
                gosttw = 75;
                gostts = 5;
                gost2x = 1842;
                gost2z = 1829;
                lochname = "Seals Sandbank";
                topcamsize = 600f;
                target_tee.position = new Vector3(1061f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1605f);
            }

            // Sits after the variant block, so holes 1 and 10 share the flag at x 1926, z 1906.
            target_flag.position = new Vector3(1926f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1906f);
        }
        else if (loch == 2 || loch == 2 + lochversatz)
        {
            lochname = "Hooks Friend";
            lochpar = 4;
            gosttw = 144;
            gostts = 0;
            gost2x = 1860;
            gost2z = 1259;
            // For hole 11 the variant lowers topcamversatz to 20 and adds topcamsize 600, which
            // hole 2 never writes.
            topcamversatz = 70f;
            target_tee.position = new Vector3(1339f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1744f);

            if (loch == 2 + lochversatz)
            {
                lochpar = 5;
                gosttw = 113;
                gostts = 0;
                gost2x = 1776;
                gost2z = 1238;
                topcamsize = 600f;
                topcamversatz = 20f;
                lochname = "Freds Fairway";
                target_tee.position = new Vector3(1061f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1605f);
            }

            target_flag.position = new Vector3(1899f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1279f);
            // Applies to both hole 2 and hole 11 because it is outside the variant check. No other
            // branch of this method writes init.sonnelinks, so other holes keep whatever value it
            // already had.
            init.sonnelinks = 60;
        }
        else if (loch == 3 || loch == 3 + lochversatz)
        {
            lochname = "Bunny Valley";
            lochpar = 5;
            gosttw = 95;
            gostts = 1;
            gost2x = 1514;
            gost2z = 1238;
            // A negative offset, unlike the positive ones of holes 1 and 2; the variant repeats
            // the same -70.
            topcamversatz = -70f;
            target_tee.position = new Vector3(791f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1368f);

            if (loch == 3 + lochversatz)
            {
                // The variant sets gost2x and gost2z to zero instead of keeping the base values
                // 1514 and 1238 written above.
                gost2x = 0;
                gost2z = 0;
                gosttw = 86;
                gostts = 0;
                topcamsize = 550f;
                topcamversatz = -70f;
                lochname = "Bunny Vally escaped ";
                target_tee.position = new Vector3(665f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1296f);
            }

            target_flag.position = new Vector3(1551f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1172f);
        }
        else if (loch == 4 || loch == 4 + lochversatz)
        {
            lochname = "Backspin Paradise";
            lochpar = 3;
            // gosttw can be negative here and in hole 7, so any consumer must accept values below
            // zero.
            gosttw = -57;
            gostts = 12;
            // Written only in the base block, so hole 13 keeps topcamsize 400 and par 3 from here.
            topcamsize = 400f;
            topcamversatz = -50f;
            target_tee.position = new Vector3(1910f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1463f);

            if (loch == 4 + lochversatz)
            {
                gosttw = -45;
                gostts = 7;
                topcamversatz = -50f;
                lochname = "Six Balls left";
                target_tee.position = new Vector3(1978f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1348f);
            }

            target_flag.position = new Vector3(1764f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1580f);
        }
        else if (loch == 5 || loch == 5 + lochversatz)
        {
            // The base hole writes no camera values, so both topcamsize and topcamversatz stay as
            // before for hole 5; hole 14 sets both.
            lochname = "The Sandbox";
            lochpar = 4;
            gosttw = 184;
            gostts = 2;
            target_tee.position = new Vector3(1885f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 879f);

            if (loch == 5 + lochversatz)
            {
                lochname = "Coastline Dunes";
                // Reassigns the same par 4, so holes 5 and 14 end with equal par even though tee
                // and gost values differ.
                lochpar = 4;
                gost2x = 1910;
                gost2z = 509;
                gosttw = 144;
                gostts = 3;
                topcamversatz = -50f;
                topcamsize = 550f;
                target_tee.position = new Vector3(1583f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1234f);
            }

            target_flag.position = new Vector3(1900f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 440f);
        }
        else if (loch == 6 || loch == 6 + lochversatz)
        {
            // Neither hole 6 nor hole 15 writes camera or gost2 values; all of those carry over
            // from earlier state.
            lochname = "Uphill forever";
            lochpar = 3;
            gosttw = 139;
            gostts = 3;
            target_tee.position = new Vector3(1675f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 363f);

            if (loch == 6 + lochversatz)
            {
                lochpar = 3;
                gosttw = 157;
                gostts = 9;
                lochname = "Oceans End";
                target_tee.position = new Vector3(1851f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 282f);
            }

            // Flag at x 1948, z 56, the same spot the marathon's hole 1 uses.
            target_flag.position = new Vector3(1948f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 56f);
        }
        else if (loch == 7 || loch == 7 + lochversatz)
        {
            lochpar = 4;
            lochname = "Relaxing Eagle";
            gosttw = -26;
            gostts = 0;
            target_tee.position = new Vector3(1963f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 122f);

            if (loch == 7 + lochversatz)
            {
                // The variant drops par from 4 to 3 and moves the tee much closer in z, from 122
                // to 585, toward the flag at z 842.
                lochpar = 3;
                gosttw = 0;
                gostts = 8;
                lochname = "Relaxing Birdie";
                target_tee.position = new Vector3(1716f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 585f);
            }

            target_flag.position = new Vector3(1719f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 842f);
        }
        else if (loch == 8 || loch == 8 + lochversatz)
        {
            lochname = "Stairway to Pin";
            lochpar = 4;
            gosttw = 137;
            gostts = 6;
            target_tee.position = new Vector3(930f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 807f);

            if (loch == 8 + lochversatz)
            {
                // Par stays 4 for hole 17; only the gost values, name and tee change.
                lochpar = 4;
                gosttw = 167;
                gostts = 7;
                lochname = "Greenkeepers Revenge";
                target_tee.position = new Vector3(987f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 996f);
            }

            target_flag.position = new Vector3(1156f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 551f);
        }
        else if (loch == 9 || loch == 9 + lochversatz)
        {
            lochname = "The Dunes";
            lochpar = 4;
            gosttw = 47;
            gostts = 4;
            // Hole 9 sets only topcamversatz; topcamsize and gost2 values stay as they were unless
            // the variant below writes them.
            topcamversatz = -30f;
            target_tee.position = new Vector3(731f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 861f);

            if (loch == 9 + lochversatz)
            {
                // Hole 18 becomes par 5 and is the only one of this pair to set gost2x and gost2z.
                lochpar = 5;
                gosttw = 33;
                gostts = 0;
                gost2x = 1069;
                gost2z = 1149;
                lochname = "The Dunes II";
                topcamversatz = -60f;
                topcamsize = 650f;
                target_tee.position = new Vector3(477f, target_tee.position.y, target_tee.position.z);
                target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 352f);
            }

            target_flag.position = new Vector3(1237f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1138f);
        }
    }

    /// <summary>
    /// Maps holes 1 to 8 to distinct layouts by equality checks, with no variant offset. The final
    /// else catches every other value, including 9, 0 and negatives, as The Finish. No branch
    /// writes gosttw, gostts, gost2x, gost2z or topcamversatz, so those keep their prior values.
    /// </summary>
    public virtual void get_level_daten_crosscountry_marathon(int loch)
    {
        if (loch == 1)
        {
            lochname = "Uphill forever";
            lochpar = 5;
            // topcamsize is set only in some branches (1, 3, 4, 5 and 6); the others inherit it
            // from before the call.
            topcamsize = 700f;
            target_tee.position = new Vector3(1356f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 519f);
            target_flag.position = new Vector3(1948f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 56f);
        }
        else if (loch == 2)
        {
            lochname = "Isle Hopping";
            lochpar = 5;
            // Hole 2 writes no camera value at all, only name, par, tee and flag.
            target_tee.position = new Vector3(768f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1952f);
            target_flag.position = new Vector3(59f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1943f);
        }
        else if (loch == 3)
        {
            lochname = "Iron Golf";
            topcamsize = 675f;
            lochpar = 6;
            target_tee.position = new Vector3(311f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 444f);
            target_flag.position = new Vector3(1393f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 105f);
            // Hole 3 is the only branch of this method that writes init.sonnelinks.
            init.sonnelinks = 60;
        }
        else if (loch == 4)
        {
            lochname = "The Wall";
            topcamsize = 550f;
            lochpar = 5;
            target_tee.position = new Vector3(494f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 980f);
            target_flag.position = new Vector3(324f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 125f);
            // target_out1 and target_out2 are written only for holes 4 and 7; for other holes they
            // stay at their previous positions.
            target_out1.position = new Vector3(317f, target_out1.position.y, target_out1.position.z);
            target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 97f);
            target_out2.position = new Vector3(339f, target_out2.position.y, target_out2.position.z);
            target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 102f);
        }
        else if (loch == 5)
        {
            lochname = "Longhitter Beach";
            lochpar = 6;
            topcamsize = 500f;
            target_tee.position = new Vector3(174f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1607f);
            target_flag.position = new Vector3(859f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1940f);
        }
        else if (loch == 6)
        {
            lochname = "Stepping Stone Biotopes";
            topcamsize = 850f;
            lochpar = 6;
            target_tee.position = new Vector3(1339f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1744f);
            target_flag.position = new Vector3(1900f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 440f);
        }
        else if (loch == 7)
        {
            // Hole 7 is the only branch here that writes init.cam_flughohekorrektur_auftee,
            // init.cam_flughohekorrekturfaktor, init.teeschlagernr and init.minimumlevelforout. No
            // branch of this method resets them, so a later hole loaded through it does not undo
            // these values.
            init.cam_flughohekorrektur_auftee = true;
            init.cam_flughohekorrekturfaktor = 20f;
            lochname = "Little Dammkar";
            lochpar = 4;
            init.teeschlagernr = 7;
            target_tee.position = new Vector3(509f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 255f);
            target_flag.position = new Vector3(184f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 97f);
            init.minimumlevelforout = 30f;
            target_out1.position = new Vector3(175f, target_out1.position.y, target_out1.position.z);
            target_out1.position = new Vector3(target_out1.position.x, target_out1.position.y, 71f);
            target_out2.position = new Vector3(203f, target_out2.position.y, target_out2.position.z);
            target_out2.position = new Vector3(target_out2.position.x, target_out2.position.y, 72f);
        }
        else if (loch == 8)
        {
            // Same name and flag as hole 8 of get_level_daten_1, but the tee moves to x 1053, z
            // 252.
            lochname = "Stairway to Pin";
            lochpar = 4;
            target_tee.position = new Vector3(1053f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 252f);
            target_flag.position = new Vector3(1156f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 551f);
        }
        else
        {
            // Reached for any loch that is not 1 to 8. Its flag matches hole 7 of
            // get_level_daten_1 at x 1719, z 842.
            lochname = "The Finish";
            lochpar = 4;
            target_tee.position = new Vector3(1684f, target_tee.position.y, target_tee.position.z);
            target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1220f);
            target_flag.position = new Vector3(1719f, target_flag.position.y, target_flag.position.z);
            target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 842f);
        }
    }
}
