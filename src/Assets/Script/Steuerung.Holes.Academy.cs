/*
 * Sets up the starting layout of a hole for two play modes by writing into shared fields of the
 * partial Steuerung class and its init object. get_level_daten_academy sets par, the default club
 * index in init.teeschlagernr, a help text with the screen point its hint refers to, and the tee
 * and flag positions on the target_tee and target_flag transforms. After that it can replace both
 * positions with one of three alternative coordinate sets, chosen by init.rwapp 1, 2 or 4.
 * get_level_daten_chipput sets par, default club and a hole name, and moves only the flag. Each
 * direct position write copies the Vector3, changes X or Z and assigns it back, so the Y component
 * is kept. Both methods only write state, so they must run before anything reads lochpar,
 * lochname, the help fields or the two transforms for the new hole.
 */
using System;
public partial class Steuerung : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Holes 1 to 9 each have their own branch. Any other value, including 0, negative numbers or
    /// 10, falls through to the last else and gets the pitch lesson. The order is fixed: defaults
    /// first, then the hole branch, then the academymode 0 reset, then the rwapp override. Each
    /// later step can overwrite what an earlier step wrote.
    /// </summary>
    public virtual void get_level_daten_academy(int loch)
    {
        // The twelve floats hold three alternative tee and flag layouts. Suffixes 1, 2 and 4 match
        // the init.rwapp value that selects them at the end. Every branch assigns all twelve
        // because C# definite assignment requires it: they are read after the if chain whatever
        // rwapp is, but only the set picked by rwapp 1, 2 or 4 is used.
        float tee1x;
        float tee1z;
        float flag1x;
        float flag1z;
        float tee2x;
        float tee2z;
        float flag2x;
        float flag2z;
        float tee4x;
        float tee4z;
        float flag4x;
        float flag4z;
        // Defaults come before the hole branch. Par is 3 for every academy hole, and the club
        // index is 9 unless a branch changes it. The hole name is cleared because no academy
        // branch assigns one.
        lochpar = 3;
        init.teeschlagernr = 9;
        lochname = string.Empty;
        if (loch == 1)
        {
            init.teeschlagernr = 9;
            // The lesson text compares the 127 yd target with the ranges of two clubs. Its
            // newlines become line breaks wherever helpstr is displayed.
            init.helpstr = "Welcome!\n" + "The flag is 127 yards away here and at the same level as the tee (FH:0). Choose between 9 Iron 136 " + "yd (118 in Air) and PitchingW 111 yd (104 in Air).\n" + "- PitchingW distance will be too short.\n- 9 Iron distance will be too long.\nTry a bit less swingpower with 9 Iron.";
            // The hint is placed at the left edge of the swing panel. When PP_lefthand is 1, it
            // moves to X = backspinpfeilbreite instead, cast to int, which truncates the fraction.
            init.helpx = init.x0schwungpannel;
            if (init.PP_lefthand == 1) init.helpx = (int)init.backspinpfeilbreite;
            // The hint Y is y0schwungpannel plus one button height plus the text margin, cast to
            // int. For example, 400 + 90 + 10 gives 500.
            init.helpy = (int)(init.y0schwungpannel + init.buttonhohe + init.textrand);
            // Only holes 1 and 9 assign a second hint point. Here it shares the first point's X.
            init.helpx2 = init.helpx;
            // buttonhohe * 2 is divided by 3 after the multiply, so a button height of 90 gives an
            // offset of 60 from y0schwungpannel.
            init.helpy2 = (int)(init.y0schwungpannel + init.buttonhohe * 2 / 3);
            // Transform.position returns a copy of the Vector3. X has to be changed on that copy
            // and written back, because assigning target_tee.position.x directly does not compile.
            // The int 848 converts to float exactly.
            int twx1 = 848;
            UnityEngine.Vector3 pos_tee = target_tee.position;
            pos_tee.x = twx1;
            target_tee.position = pos_tee;
            // Z needs its own round trip. It reads the position again so the X written just above
            // is kept.
            int twz1 = 612;
            UnityEngine.Vector3 pos_tee2 = target_tee.position;
            pos_tee2.z = twz1;
            target_tee.position = pos_tee2;
            // The flag is placed with the same copy-change-assign steps as the tee. The two
            // transforms are independent, so the order between them does not matter.
            int fhx1 = 789;
            UnityEngine.Vector3 pos_flag = target_flag.position;
            pos_flag.x = fhx1;
            target_flag.position = pos_flag;
            int fhz1 = 837;
            UnityEngine.Vector3 pos_flag2 = target_flag.position;
            pos_flag2.z = fhz1;
            target_flag.position = pos_flag2;
            // These are the alternative sets for this hole. For example, with rwapp 1 the tee ends
            // at X 101, Z 38.5, and the 848/612 placed above is overwritten at the end of the
            // method.
            tee1x = 101f;
            tee1z = 38.5f;
            flag1x = 65f;
            flag1z = 268f;
            tee2x = 679.6f;
            tee2z = 78f;
            flag2x = 911f;
            flag2z = 99f;
            tee4x = 1655.3f;
            tee4z = 263.6f;
            flag4x = 1778f;
            flag4z = 461f;
        }
        else
        {
            if (loch == 2)
            {
                // Club index 11 goes with the lob wedge lesson. This branch sets no helpx or
                // helpy, so those fields keep whatever value they already hold.
                init.teeschlagernr = 11;
                init.helpstr = "57 yards to pin at the same height (FH:0)! Take the Lob Wedge with lots of BACKSPIN!\nKeep tapping "
                + "just under the Backspinball as the ball is in flight.\nIt should fly 59 yd in AIR (the numbers inside brackets)" + ",landing directly behind the flag and roll backwards." + "Shorter Clubs have the most backspin.";
                // Holes 2 and 8 use identical default tee and flag coordinates and the same rwapp
                // 1 and 2 sets. They differ only in the rwapp 4 tee: 1693.9/399.34 here,
                // 1684.4/416 on hole 8.
                int twx1 = 749;
                UnityEngine.Vector3 pos_tee = target_tee.position;
                pos_tee.x = twx1;
                target_tee.position = pos_tee;
                int twz1 = 877;
                UnityEngine.Vector3 pos_tee2 = target_tee.position;
                pos_tee2.z = twz1;
                target_tee.position = pos_tee2;
                int fhx1 = 653;
                UnityEngine.Vector3 pos_flag = target_flag.position;
                pos_flag.x = fhx1;
                target_flag.position = pos_flag;
                int fhz1 = 837;
                UnityEngine.Vector3 pos_flag2 = target_flag.position;
                pos_flag2.z = fhz1;
                target_flag.position = pos_flag2;
                tee1x = 963f;
                tee1z = 1944f;
                flag1x = 859f;
                flag1z = 1940f;
                tee2x = 116.5f;
                tee2z = 1051f;
                flag2x = 52f;
                flag2z = 969f;
                tee4x = 1693.9f;
                tee4z = 399.34f;
                flag4x = 1778f;
                flag4z = 461f;
            }
            else
            {
                if (loch == 3)
                {
                    // Club index 12 is the highest any branch of this method picks.
                    init.teeschlagernr = 12;
                    // The text refers to the shown flag height FH:-3,2. That figure is only
                    // wording here and is not computed in this method.
                    init.helpstr = "Lower Flag relative to the ball:\nFlag height difference is recalculated after every shot " + "relative to you ball.\n85 yards to flag!\nThe SandW has 85 yd with Roll, but Flag height is 3.2 yd lower " + "(FH:-3,2)!\nSo the ball will fly 2 yards longer!\nUse the good old BACKSPIN!";
                    // The hint point is built the same way as on holes 1 and 5, including the
                    // left-hand switch.
                    init.helpx = init.x0schwungpannel;
                    if (init.PP_lefthand == 1) init.helpx = (int)init.backspinpfeilbreite;
                    init.helpy = (int)(init.y0schwungpannel + init.buttonhohe + init.textrand);
                    int twx1 = 615;
                    UnityEngine.Vector3 pos_tee = target_tee.position;
                    pos_tee.x = twx1;
                    target_tee.position = pos_tee;
                    int twz1 = 857;
                    UnityEngine.Vector3 pos_tee2 = target_tee.position;
                    pos_tee2.z = twz1;
                    target_tee.position = pos_tee2;
                    int fhx1 = 703;
                    UnityEngine.Vector3 pos_flag = target_flag.position;
                    pos_flag.x = fhx1;
                    target_flag.position = pos_flag;
                    int fhz1 = 985;
                    UnityEngine.Vector3 pos_flag2 = target_flag.position;
                    pos_flag2.z = fhz1;
                    target_flag.position = pos_flag2;
                    // Worked case: with loch 3 and rwapp 2, the tee placed at 615/857 and the flag
                    // at 703/985 are replaced at the end by tee 476/91 and flag 325/128.
                    tee1x = 240.3f;
                    tee1z = 1104.1f;
                    flag1x = 88f;
                    flag1z = 1073f;
                    tee2x = 476f;
                    tee2z = 91f;
                    flag2x = 325f;
                    flag2z = 128f;
                    tee4x = 1764.3f;
                    tee4z = 1292.68f;
                    flag4x = 1912f;
                    flag4z = 1244f;
                }
                else if (loch == 4)
                {
                    // Hole 4 places the tee at 677/1067 in every mode. Academy mode 1 then moves
                    // it, and the flag is set after the mode check so it applies either way.
                    int twx1 = 677;
                    UnityEngine.Vector3 pos_tee = target_tee.position;
                    pos_tee.x = twx1;
                    target_tee.position = pos_tee;
                    int twz1 = 1067;
                    UnityEngine.Vector3 pos_tee2 = target_tee.position;
                    pos_tee2.z = twz1;
                    target_tee.position = pos_tee2;
                    // Lesson text, club and hint point are set only when academymode is 1. In mode
                    // 0 the reset after the chain applies. In any other mode the defaults from the
                    // top stay: club 9 and no new help text.
                    if (init.academymode == 1)
                    {
                        init.teeschlagernr = 10;
                        init.helpstr = "A tree in the way!!!\n" + "Hit a PUNCH shot to to keep the ball long and flat below the overhanging branches.\n" + "1.Take the PitchingW.\n" + "2.Tap on FULL button until you see PUNCH.\n" + "The PUNCH shot only generates about 2/3 the distance as a full shot.\n" + "You can use Irons & PitchingW.";
                        // rwapp 1 and 2 switch the lesson to the 9 Iron with club index 9. rwapp
                        // 4, and any other value, keep index 10 and the Pitching Wedge text.
                        if (init.rwapp == 1 || init.rwapp == 2)
                        {
                            init.teeschlagernr = 9;
                            init.helpstr = "A tree in the way!!!\n" + "Hit a PUNCH shot to to keep the ball long and flat below the overhanging branches.\n" + "1.Take the 9 Iron.\n" + "2.Tap on FULL button until you see PUNCH.\n" + "The PUNCH shot only generates about 2/3 the distance as a full shot.\n" + "You can use Irons & PitchingW.";
                        }
                        // The hint sits at X xu1action and Y devicehohe minus smallbuttonhohe,
                        // both truncated to int. Holes 9 and 10 use the same first point.
                        init.helpx = (int)init.xu1action;
                        init.helpy = (int)(init.devicehohe - init.smallbuttonhohe);
                        // This second tee write replaces the 677/1067 placed above. In academy
                        // mode 1 the tee starts at X 665, Z 1090, unless rwapp 1, 2 or 4 overwrite
                        // it at the end.
                        int twx2 = 665;
                        UnityEngine.Vector3 pos_tee3 = target_tee.position;
                        pos_tee3.x = twx2;
                        target_tee.position = pos_tee3;
                        int twz2 = 1090;
                        UnityEngine.Vector3 pos_tee4 = target_tee.position;
                        pos_tee4.z = twz2;
                        target_tee.position = pos_tee4;
                    }
                    // The flag default 789 on X is shared with hole 1, but Z 1229 puts it much
                    // further along.
                    int fhx1 = 789;
                    UnityEngine.Vector3 pos_flag = target_flag.position;
                    pos_flag.x = fhx1;
                    target_flag.position = pos_flag;
                    int fhz1 = 1229;
                    UnityEngine.Vector3 pos_flag2 = target_flag.position;
                    pos_flag2.z = fhz1;
                    target_flag.position = pos_flag2;
                    // The rwapp 4 flag at 1745/1875 is also used by hole 6.
                    tee1x = 1750f;
                    tee1z = 1172f;
                    flag1x = 1899f;
                    flag1z = 1279f;
                    tee2x = 1719f;
                    tee2z = 1028f;
                    flag2x = 1903f;
                    flag2z = 1006f;
                    tee4x = 1655f;
                    tee4z = 1707f;
                    flag4x = 1745f;
                    flag4z = 1875f;
                }
                else
                {
                    if (loch == 5)
                    {
                        init.teeschlagernr = 11;
                        // This is the default text for hole 5, with a flag 4.3 yd higher.
                        init.helpstr = "Higher Flag relative to the ball:\n" + "73 yards to flag!\nThe LobW has 73 yd with Roll and will fly 59 yd in AIR.\nBut attention! Height difference is 4.3 yd higher " + "(FH:+4.3), so that the flightrange is less!\nTake Sand Wedge here to avoid the bunker!";
                        // rwapp 1 swaps in a 5.7 yd height and a reach-the-green tip. rwapp 2 and
                        // 4 assign the same wording as the default, so only rwapp 1 changes what
                        // is shown.
                        if (init.rwapp == 1) init.helpstr = "Higher Flag relative to the ball:\n" + "73 yards to flag!\nThe LobW has 73 yd with Roll and will fly 59 yd in AIR.\nBut attention! Height difference is 5.7 yd higher " + "(FH:+5.7), so that the flightrange is less!\nTake Sand Wedge here to reach the Green!";
                         else if (init.rwapp == 2 || init.rwapp == 4) init.helpstr = "Higher Flag relative to the ball:\n" + "73 yards to flag!\nThe LobW has 73 yd with Roll and will fly 59 yd in AIR.\nBut attention! Height difference is 4.3 yd higher " + "(FH:+4.3), so that the flightrange is less!\nTake Sand Wedge here to avoid the bunker!";
                        // The hint point is the swing panel anchor used by holes 1 and 3, with the
                        // PP_lefthand switch to backspinpfeilbreite.
                        init.helpx = init.x0schwungpannel;
                        if (init.PP_lefthand == 1) init.helpx = (int)init.backspinpfeilbreite;
                        init.helpy = (int)(init.y0schwungpannel + init.buttonhohe + init.textrand);
                        int twx1 = 827;
                        UnityEngine.Vector3 pos_tee = target_tee.position;
                        pos_tee.x = twx1;
                        target_tee.position = pos_tee;
                        int twz1 = 1121;
                        UnityEngine.Vector3 pos_tee2 = target_tee.position;
                        pos_tee2.z = twz1;
                        target_tee.position = pos_tee2;
                        int fhx1 = 763;
                        UnityEngine.Vector3 pos_flag = target_flag.position;
                        pos_flag.x = fhx1;
                        target_flag.position = pos_flag;
                        int fhz1 = 1003;
                        UnityEngine.Vector3 pos_flag2 = target_flag.position;
                        pos_flag2.z = fhz1;
                        target_flag.position = pos_flag2;
                        // The rwapp 4 coordinates 1102.7/676 and 1187.4/571.8 are the only set in
                        // this method with fractional values on both tee X and flag X.
                        tee1x = 1171f;
                        tee1z = 278f;
                        flag1x = 1041f;
                        flag1z = 250f;
                        tee2x = 822f;
                        tee2z = 1227f;
                        flag2x = 700f;
                        flag2z = 1173f;
                        tee4x = 1102.7f;
                        tee4z = 676f;
                        flag4x = 1187.4f;
                        flag4z = 571.8f;
                    }
                    else
                    {
                        if (loch == 6)
                        {
                            // The default tee is 817/1007. Academy mode 1 moves it 40 units along
                            // X to 857 and keeps Z at 1007.
                            int twx1 = 817;
                            UnityEngine.Vector3 pos_tee = target_tee.position;
                            pos_tee.x = twx1;
                            target_tee.position = pos_tee;
                            int twz1 = 1007;
                            UnityEngine.Vector3 pos_tee2 = target_tee.position;
                            pos_tee2.z = twz1;
                            target_tee.position = pos_tee2;
                            // In modes other than 1, this hole keeps club 9 from the top, or 7
                            // after the mode 0 reset, and sets no lesson text.
                            if (init.academymode == 1)
                            {
                                init.teeschlagernr = 8;
                                init.helpstr = "Lying in the DEEP ROUGH will reduce Clubrange around 60% like buttom right displayed!\n" + "The 8 Iron (130 yd AIR) will be reduced to 40% range (52 yd AIR).\n" + "Thats why we take a 8 Iron here!\n" + "\nWoods & Long Irons are not for D.Rough!";
                                // The second write moves the tee into the deep rough the text
                                // describes. A rwapp 1, 2 or 4 override later discards this move.
                                int ltx = 857;
                                UnityEngine.Vector3 pos_lt = target_tee.position;
                                pos_lt.x = ltx;
                                target_tee.position = pos_lt;
                                int ltz = 1007;
                                UnityEngine.Vector3 pos_lt2 = target_tee.position;
                                pos_lt2.z = ltz;
                                target_tee.position = pos_lt2;
                            }
                            // The hint points at the ground image in every mode, because it is set
                            // outside the academymode check. The mode 0 reset later sets helpx to
                            // -1 but leaves this helpy.
                            init.helpx = (int)init.x0groundbild;
                            init.helpy = (int)init.y0groundbild;
                            // Holes 6, 7 and 9 share the default flag at X 792, Z 905.
                            int fhx1 = 792;
                            UnityEngine.Vector3 pos_flag = target_flag.position;
                            pos_flag.x = fhx1;
                            target_flag.position = pos_flag;
                            int fhz1 = 905;
                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                            pos_flag2.z = fhz1;
                            target_flag.position = pos_flag2;
                            tee1x = 1394f;
                            tee1z = 1930f;
                            flag1x = 1268f;
                            flag1z = 1901f;
                            tee2x = 93f;
                            tee2z = 141f;
                            flag2x = 62f;
                            flag2z = 258f;
                            tee4x = 1684f;
                            tee4z = 1760f;
                            flag4x = 1745f;
                            flag4z = 1875f;
                        }
                        else if (loch == 7)
                        {
                            // Hole 7 sets its text and club but no hint point. helpx and helpy
                            // keep their current values.
                            init.helpstr = "Lying in the BUNKER here!\n" + "The only usefull Club is the\n Sand Wedge!\n" + "Although the Sand Wedge is listed as a 70 to 80 yd club you will only hit about 45 yd maximum from the Bunker!";
                            // Club index 7 is also the value the mode 0 reset writes, so this hole
                            // gets club 7 in both modes.
                            init.teeschlagernr = 7;
                            int twx1 = 823;
                            UnityEngine.Vector3 pos_tee = target_tee.position;
                            pos_tee.x = twx1;
                            target_tee.position = pos_tee;
                            int twz1 = 855;
                            UnityEngine.Vector3 pos_tee2 = target_tee.position;
                            pos_tee2.z = twz1;
                            target_tee.position = pos_tee2;
                            int fhx1 = 792;
                            UnityEngine.Vector3 pos_flag = target_flag.position;
                            pos_flag.x = fhx1;
                            target_flag.position = pos_flag;
                            int fhz1 = 905;
                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                            pos_flag2.z = fhz1;
                            target_flag.position = pos_flag2;
                            tee1x = 1737f;
                            tee1z = 1532f;
                            flag1x = 1764f;
                            flag1z = 1580f;
                            tee2x = 944f;
                            tee2z = 80f;
                            flag2x = 887f;
                            flag2z = 96f;
                            tee4x = 1703f;
                            tee4z = 464f;
                            flag4x = 1778f;
                            flag4z = 461f;
                        }
                        else if (loch == 8)
                        {
                            init.teeschlagernr = 10;
                            init.helpstr = "Try a 3/4 swing now!\n" + "A 75% Backswing will give only 50% AIR-Range!\n" + "1. Take the Pitching Wedge.\n" + "2. Use 50% Range (needs nearly 75% Backswing).\n" + "The 104 yd(Air) will be reduced to nearly 51 yd(Air)!";
                            // The hint X is offset by the text margin from the panel edge. Unlike
                            // holes 1, 3 and 5, it does not switch for PP_lefthand.
                            init.helpx = init.x0schwungpannel + init.textrand;
                            // The hint Y is the 75 percent backswing mark, truncated to int. Hole
                            // 9 uses the same spot for its second point.
                            init.helpy = (int)init.y75ausholen;
                            // helpzahlblink 50 matches the 50% range named in the text. Only holes
                            // 8 and 9 assign it, and the mode 0 reset sets it to -1.
                            init.helpzahlblink = 50;
                            int twx1 = 749;
                            UnityEngine.Vector3 pos_tee = target_tee.position;
                            pos_tee.x = twx1;
                            target_tee.position = pos_tee;
                            int twz1 = 877;
                            UnityEngine.Vector3 pos_tee2 = target_tee.position;
                            pos_tee2.z = twz1;
                            target_tee.position = pos_tee2;
                            int fhx1 = 653;
                            UnityEngine.Vector3 pos_flag = target_flag.position;
                            pos_flag.x = fhx1;
                            target_flag.position = pos_flag;
                            int fhz1 = 837;
                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                            pos_flag2.z = fhz1;
                            target_flag.position = pos_flag2;
                            tee1x = 963f;
                            tee1z = 1944f;
                            flag1x = 859f;
                            flag1z = 1940f;
                            tee2x = 116.5f;
                            tee2z = 1051f;
                            flag2x = 52f;
                            flag2z = 969f;
                            // The tee and flag coordinates are identical to hole 2, except for
                            // this rwapp 4 tee.
                            tee4x = 1684.4f;
                            tee4z = 416f;
                            flag4x = 1778f;
                            flag4z = 461f;
                        }
                        else if (loch == 9)
                        {
                            init.teeschlagernr = 7;
                            init.helpstr = "Lying close to Green!\n" + "Hit a CHIP to let the ball fly short to the Green and rolling to the pin.\n" + "1.Take the 7 Iron.\n" + "2.Tap on FULL button until you see CHIP.\n" + "Use 50% Range (needs nearly 75% Backswing)!\n" + "A CHIP flyes short and flat and rolls the rest. Recommended 6-9 Iron for it.";

                            // The first hint point is the same spot as hole 4's: X xu1action, Y
                            // devicehohe minus smallbuttonhohe.
                            init.helpx = (int)init.xu1action;
                            init.helpy = (int)(init.devicehohe - init.smallbuttonhohe);
                            // The second point repeats hole 8's hint, so this lesson marks both
                            // the shot-type control and the 75 percent backswing line.
                            init.helpx2 = init.x0schwungpannel + init.textrand;
                            init.helpy2 = (int)init.y75ausholen;
                            init.helpzahlblink = 50;
                            int twx1 = 792;
                            UnityEngine.Vector3 pos_tee = target_tee.position;
                            pos_tee.x = twx1;
                            target_tee.position = pos_tee;
                            int twz1 = 937;
                            UnityEngine.Vector3 pos_tee2 = target_tee.position;
                            pos_tee2.z = twz1;
                            target_tee.position = pos_tee2;
                            // Tee 792/937 and flag 792/905 share X, so the default shot runs 32
                            // units straight along Z.
                            int fhx1 = 792;
                            UnityEngine.Vector3 pos_flag = target_flag.position;
                            pos_flag.x = fhx1;
                            target_flag.position = pos_flag;
                            int fhz1 = 905;
                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                            pos_flag2.z = fhz1;
                            target_flag.position = pos_flag2;
                            // For rwapp 1 the tee 1915/1863 and flag 1921/1894 are only a few
                            // units apart, which fits the short chip this lesson describes.
                            tee1x = 1915f;
                            tee1z = 1863f;
                            flag1x = 1921f;
                            flag1z = 1894f;
                            tee2x = 192f;
                            tee2z = 420f;
                            flag2x = 172f;
                            flag2z = 395f;
                            tee4x = 1746f;
                            tee4z = 458f;
                            flag4x = 1778f;
                            flag4z = 461f;
                        }
                        else
                        {
                            // This branch is reached for loch 10 and for every value outside 1 to
                            // 9, for example 0 or 42.
                            init.teeschlagernr = 11;
                            init.helpstr = "Flag is at the edge of the green with a bunker in front.\n" + "Hit a PITCH to let the ball fly high and short.\n" + "1.Take the Lob Wedge.\n" + "2.Tap on FULL button until you see PITCH.\n" + "3.Use BACKSPIN during flight.\n" + "A PITCH flyes short and high with less roll. Recommended LW and SW for it.";
                            // Only the first hint point is set here. helpx2, helpy2 and
                            // helpzahlblink keep their current values unless the mode 0 reset
                            // clears them.
                            init.helpx = (int)init.xu1action;
                            init.helpy = (int)(init.devicehohe - init.smallbuttonhohe);
                            int twx1 = 691;
                            UnityEngine.Vector3 pos_tee = target_tee.position;
                            pos_tee.x = twx1;
                            target_tee.position = pos_tee;
                            int twz1 = 909;
                            UnityEngine.Vector3 pos_tee2 = target_tee.position;
                            pos_tee2.z = twz1;
                            target_tee.position = pos_tee2;
                            int fhx1 = 668;
                            UnityEngine.Vector3 pos_flag = target_flag.position;
                            pos_flag.x = fhx1;
                            target_flag.position = pos_flag;
                            int fhz1 = 852;
                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                            pos_flag2.z = fhz1;
                            target_flag.position = pos_flag2;
                            tee1x = 68f;
                            tee1z = 1875f;
                            flag1x = 56f;
                            flag1z = 1937f;
                            tee2x = 156f;
                            tee2z = 877f;
                            flag2x = 130f;
                            flag2z = 933f;
                            // For rwapp 4 the tee is at 116/1522 and the flag at 59.3/1538.
                            tee4x = 116f;
                            tee4z = 1522f;
                            flag4x = 59.3f;
                            flag4z = 1538f;
                        }
                    }
                }
            }
        }
        // This runs after the hole branch, so it overrides whatever club and hint the branch set.
        // It sets helpx, helpx2 and helpzahlblink to -1 and leaves helpy and helpy2 unchanged. Tee
        // and flag positions are not affected.
        if (init.academymode == 0)
        {
            init.teeschlagernr = 7;
            init.helpstr = string.Empty;
            init.helpx = -1;
            init.helpx2 = -1;
            init.helpzahlblink = -1;
        }
        // This runs last, so a matching rwapp replaces every tee and flag position written above,
        // including the academy mode 1 tee moves on holes 4 and 6. Any rwapp other than 1, 2 or 4,
        // such as 0 or 3, keeps the per-hole default positions.
        if (init.rwapp == 1)
        {
            // The chosen floats are passed to SetPositionX and SetPositionZ, not written with the
            // copy-and-assign steps used in the branches.
            SetPositionX(target_tee, tee1x);
            SetPositionZ(target_tee, tee1z);
            SetPositionX(target_flag, flag1x);
            SetPositionZ(target_flag, flag1z);
        }
        else
        {
            // rwapp 2 selects the second set of coordinates.
            if (init.rwapp == 2)
            {
                SetPositionX(target_tee, tee2x);
                SetPositionZ(target_tee, tee2z);
                SetPositionX(target_flag, flag2x);
                SetPositionZ(target_flag, flag2z);
            }
            else
            {
                // rwapp 4 selects the third set. No value selects a set numbered 3.
                if (init.rwapp == 4)
                {
                    SetPositionX(target_tee, tee4x);
                    SetPositionZ(target_tee, tee4z);
                    SetPositionX(target_flag, flag4x);
                    SetPositionZ(target_flag, flag4z);
                }
            }
        }
    }
    /// <summary>
    /// Nine named holes are set up here. Only the flag is moved, and the tee transform is not
    /// touched. A loch outside 1 to 9 changes only lochpar and teeschlagernr. Unlike the academy
    /// method, lochname is not cleared first, so it keeps the previous name.
    /// </summary>
    public virtual void get_level_daten_chipput(int loch)
    {
        // Par is 2, and rises to 3 only when PP_tournr is 8.
        lochpar = 2;
        if (init.PP_tournr == 8) lochpar = 3;
        // Club index 7 is used for every chip-and-putt hole. No help text or hint fields are
        // written.
        init.teeschlagernr = 7;
        if (loch == 1)
        {
            lochname = "Uphill forever";
            // The flag is placed with the same copy-change-assign steps as in the academy method,
            // so its Y is kept.
            int fhx = 1948;
            UnityEngine.Vector3 pos_flag = target_flag.position;
            pos_flag.x = fhx;
            target_flag.position = pos_flag;
            int fhz = 56;
            UnityEngine.Vector3 pos_flag2 = target_flag.position;
            pos_flag2.z = fhz;
            target_flag.position = pos_flag2;
        }
        else
        {
            if (loch == 2)
            {
                lochname = "Stairway to Pin";
                int fhx = 1156;
                UnityEngine.Vector3 pos_flag = target_flag.position;
                pos_flag.x = fhx;
                target_flag.position = pos_flag;
                int fhz = 551;
                UnityEngine.Vector3 pos_flag2 = target_flag.position;
                pos_flag2.z = fhz;
                target_flag.position = pos_flag2;
            }
            else
            {
                if (loch == 3)
                {
                    lochname = "The Pepple";
                    // Flag 172/395 is the same point as the rwapp 2 flag of academy hole 9.
                    int fhx = 172;
                    UnityEngine.Vector3 pos_flag = target_flag.position;
                    pos_flag.x = fhx;
                    target_flag.position = pos_flag;
                    int fhz = 395;
                    UnityEngine.Vector3 pos_flag2 = target_flag.position;
                    pos_flag2.z = fhz;
                    target_flag.position = pos_flag2;
                    // Only holes 3, 4 and 6 write minimumlevelforout, with 39, 56 and 42. Other
                    // holes leave the field as it is, so a value set by an earlier hole 3, 4 or 6
                    // stays in init.
                    init.minimumlevelforout = 39;
                }
                else
                {
                    if (loch == 4)
                    {
                        lochname = "Eagles Chance";
                        int fhx = 324;
                        UnityEngine.Vector3 pos_flag = target_flag.position;
                        pos_flag.x = fhx;
                        target_flag.position = pos_flag;
                        int fhz = 125;
                        UnityEngine.Vector3 pos_flag2 = target_flag.position;
                        pos_flag2.z = fhz;
                        target_flag.position = pos_flag2;
                        // Hole 4 sets 56, the highest of the three minimumlevelforout values.
                        init.minimumlevelforout = 56;
                    }
                    else
                    {
                        if (loch == 5)
                        {
                            lochname = "Backspin Paradise";
                            // Flag 1764/1580 is the same point as the rwapp 1 flag of academy hole
                            // 7.
                            int fhx = 1764;
                            UnityEngine.Vector3 pos_flag = target_flag.position;
                            pos_flag.x = fhx;
                            target_flag.position = pos_flag;
                            int fhz = 1580;
                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                            pos_flag2.z = fhz;
                            target_flag.position = pos_flag2;
                        }
                        else
                        {
                            if (loch == 6)
                            {
                                lochname = "Stiff upper Lip";
                                int fhx = 903;
                                UnityEngine.Vector3 pos_flag = target_flag.position;
                                pos_flag.x = fhx;
                                target_flag.position = pos_flag;
                                int fhz = 168;
                                UnityEngine.Vector3 pos_flag2 = target_flag.position;
                                pos_flag2.z = fhz;
                                target_flag.position = pos_flag2;
                                // Hole 6 sets minimumlevelforout to 42, between the values of
                                // holes 3 and 4.
                                init.minimumlevelforout = 42;
                            }
                            else
                            {
                                if (loch == 7)
                                {
                                    lochname = "Little Birdie";
                                    // Flag 1041/250 is the same point as the rwapp 1 flag of
                                    // academy hole 5.
                                    int fhx = 1041;
                                    UnityEngine.Vector3 pos_flag = target_flag.position;
                                    pos_flag.x = fhx;
                                    target_flag.position = pos_flag;
                                    int fhz = 250;
                                    UnityEngine.Vector3 pos_flag2 = target_flag.position;
                                    pos_flag2.z = fhz;
                                    target_flag.position = pos_flag2;
                                }
                                else
                                {
                                    if (loch == 8)
                                    {
                                        lochname = "The Sandbox";
                                        int fhx = 1900;
                                        UnityEngine.Vector3 pos_flag = target_flag.position;
                                        pos_flag.x = fhx;
                                        target_flag.position = pos_flag;
                                        int fhz = 440;
                                        UnityEngine.Vector3 pos_flag2 = target_flag.position;
                                        pos_flag2.z = fhz;
                                        target_flag.position = pos_flag2;
                                    }
                                    else
                                    {
                                        // Hole 9 is the last named branch. There is no final else,
                                        // so other loch values leave the flag and lochname where
                                        // they were.
                                        if (loch == 9)
                                        {
                                            lochname = "Relaxing Eagle";
                                            int fhx = 1719;
                                            UnityEngine.Vector3 pos_flag = target_flag.position;
                                            pos_flag.x = fhx;
                                            target_flag.position = pos_flag;
                                            int fhz = 842;
                                            UnityEngine.Vector3 pos_flag2 = target_flag.position;
                                            pos_flag2.z = fhz;
                                            target_flag.position = pos_flag2;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
