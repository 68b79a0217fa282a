/*
 * A MonoBehaviour with no methods that serves as a global store. Every member is a public static
 * field, so any script can read or overwrite it, and the values last for the whole session whether
 * or not an instance exists. It holds build strings, debug switches, screen-derived layout
 * coordinates, integer codes for menus, camera, ball and ground, per-club lookup tables, running
 * game state and colour presets. The static initializer derives the layout from Screen.width and
 * Screen.height in one chain, where each field reads only fields declared above it. Reordering a
 * field above one it reads makes it see that field's default 0.
 */
using System;
using UnityEngine;

[Serializable]
public class init : MonoBehaviour
{
    [NonSerialized]
    public static int rwapp = 1;
    [NonSerialized]
    public static int rwgl = 2;
    [NonSerialized]
    public static int liteversion = 1;
    
    [NonSerialized]
    public static int testmode = 0;
    
    [NonSerialized]
    public static string sdkstr = "SDK6.0 062 A40GLauto+FAT(ARM+X86) U467 fvar";
    [NonSerialized]
    public static string sdkstr1 = "SDK50 036 A44u50GL30 U462";
    [NonSerialized]
    public static string betateststr = "beta";
    [NonSerialized]
    public static string versionstr = "IRON 7 ONE Golf Game V1.77";
    [NonSerialized]
    public static int versioninfo = 17020;
    [NonSerialized]
    public static string versionstrTWO2 = "IRON 7 TWO Golf Game V1.742";
    [NonSerialized]
    public static int versioninfoTWO2 = 17220;
    [NonSerialized]
    public static string versionstrTHREE2 = "IRON 7 THREE Golf Game V1.702";
    [NonSerialized]
    public static int versioninfoTHREE2 = 17020;
    [NonSerialized]
    public static string versionstrFOUR2 = "IRON 7 FOUR Golf Game V1.75a";
    [NonSerialized]
    public static int versioninfoFOUR2 = 10020;
    [NonSerialized]
    public static string versionstrONE3 = "IRON 7 ONE Golf Game V1.77a??? ";
    [NonSerialized]
    public static int versioninfoONE3 = 17030;
    [NonSerialized]
    public static string versionstrTWO3 = "IRON 7 TWO Golf Game V1.743";
    [NonSerialized]
    public static int versioninfoTWO3 = 17230;
    [NonSerialized]
    public static string versionstrTHREE3 = "IRON 7 THREE Golf Game V1.733";
    [NonSerialized]
    public static int versioninfoTHREE3 = 17330;
    [NonSerialized]
    public static string versionstrFOUR3 = "IRON 7 FOUR Golf Game V1.75a???";
    [NonSerialized]
    public static int versioninfoFOUR3 = 10030;
    
    /// <summary>
    /// Debug switches start with every cheat counter at 0 and every testbutton_ flag true.
    /// </summary>
    [NonSerialized]
    public static int cheatgra = 0;
    [NonSerialized]
    public static int cheatfai = 0;
    [NonSerialized]
    public static int cheattou = 0;
    [NonSerialized]
    public static int cheatbetatesting = 0;
    [NonSerialized]
    public static bool testbutton_100 = true;
    [NonSerialized]
    public static bool testbutton_stop = true;
    [NonSerialized]
    public static bool testbutton_move = true;
    [NonSerialized]
    public static bool testbutton_penalty = true;
    [NonSerialized]
    public static bool testbutton_flag = true;
    [NonSerialized]
    public static float gosttestspeed = 1;
    [NonSerialized]
    public static int gosttest = 0;
    [NonSerialized]
    public static bool moveplayer = false;
    [NonSerialized]
    public static float movewinkel = 0;
    
    [NonSerialized]
    public static float massstab = 2f;
    [NonSerialized]
    public static float speedmassstab = 1.56f;
    [NonSerialized]
    public static float yardf = 1.0936133f;
    
    /// <summary>
    /// These start as 0 and placeholder text and are meant to be overwritten at runtime; nothing in
    /// this class does so.
    /// </summary>
    [NonSerialized]
    public static int rwandroidversion = 0;
    [NonSerialized]
    public static int rwopenglversion = 0;
    [NonSerialized]
    public static string rwandroidstr = "unknown Android";
    [NonSerialized]
    public static string rwopenglstr = "unknown openGL";
    
    /// <summary>
    /// Read from Screen.height once, when the static initializer runs; nothing here recomputes this
    /// field or the layout fields derived from it. A later resolution or orientation change
    /// therefore leaves the whole layout at the first size. The layout comments below use a
    /// 1920×1080 screen, giving devicehohe 1080 and devicebreite 1920.
    /// </summary>
    [NonSerialized]
    public static int devicehohe = Screen.height;
    [NonSerialized]
    public static int devicebreite = Screen.width;
    /// <summary>
    /// Integer division truncates. 1920/7 gives 274 here and 1080/7 gives 154 for buttonhohe, so
    /// seven buttons cover 1918 and 1078 pixels, slightly less than the screen.
    /// </summary>
    [NonSerialized]
    public static int buttonbreite = devicebreite/7;
    [NonSerialized]
    public static int buttonhohe = devicehohe/7;
    /// <summary>
    /// The float multiply keeps fractions: 274*0.5f = 137 and 154*0.7f = 107.8.
    /// </summary>
    [NonSerialized]
    public static float smallbuttonbreite = init.buttonbreite*0.5f;
    [NonSerialized]
    public static float smallbuttonhohe = init.buttonhohe*0.7f;
    /// <summary>
    /// The offset that centres one button on the screen: (1920-274)/2 = 823 and (1080-154)/2 = 463,
    /// again truncated.
    /// </summary>
    [NonSerialized]
    public static int buttoncenterx = (init.devicebreite-init.buttonbreite)/2;
    [NonSerialized]
    public static int buttoncentery = (init.devicehohe-init.buttonhohe)/2;
    
    /// <summary>
    /// Both margins come from buttonhohe, even where used horizontally: 154/8 = 19 and 154/16 = 9.
    /// pannelrand divides by 150f, so it keeps the fraction: 1080/150f = 7.2.
    /// </summary>
    [NonSerialized]
    public static int boardrand = init.buttonhohe/8;
    [NonSerialized]
    public static int textrand = init.buttonhohe/16;
    [NonSerialized]
    public static float pannelrand = init.devicehohe/150f;
    /// <summary>
    /// The action area lies between one button width plus margin on each side: x0action 293,
    /// x1action 1627, and xmaction the integer midpoint 960.
    /// </summary>
    [NonSerialized]
    public static int x0action = init.buttonbreite+init.boardrand;
    [NonSerialized]
    public static int x1action = init.devicebreite-init.buttonbreite-init.boardrand;
    [NonSerialized]
    public static int y1action = init.devicehohe;
    [NonSerialized]
    public static int xmaction = (init.x0action+init.x1action)/2;
    /// <summary>
    /// xu0action 430 and xu1action 1490 step half a button inward. yu0action uses buttonhohe*7
    /// (1078), not devicehohe, so it is 1078-107.8 = 970.2.
    /// </summary>
    [NonSerialized]
    public static float xu0action = init.x0action+init.smallbuttonbreite;
    [NonSerialized]
    public static float xu1action = init.x1action-init.smallbuttonbreite;
    [NonSerialized]
    public static float yu0action = (init.buttonhohe*7)-init.smallbuttonhohe;
    
    /// <summary>
    /// The panel starts one pixel right of x1action (1628). y0schwungpannel is 161.2, the right and
    /// bottom edges are 1912.8 and 1072.8, and the size is 284.8 by 911.6. Mixing the int x0 with
    /// float edges makes the sizes float.
    /// </summary>
    [NonSerialized]
    public static int x0schwungpannel = init.x1action+1;
    [NonSerialized]
    public static float y0schwungpannel = init.pannelrand+init.buttonhohe;
    [NonSerialized]
    public static float x1schwungpannel = init.devicebreite-init.pannelrand;
    [NonSerialized]
    public static float y1schwungpannel = init.devicehohe-init.pannelrand;
    [NonSerialized]
    public static float schwungpannelbreite = init.x1schwungpannel-init.x0schwungpannel;
    [NonSerialized]
    public static float schwungpannelhohe = init.y1schwungpannel-init.y0schwungpannel;
    /// <summary>
    /// Both the x and the y start offset by buttonbreite/5 (54), even the vertical one, giving 1682
    /// and 215.2. schwungbreite is that same 54.
    /// </summary>
    [NonSerialized]
    public static int x0schwung = init.x0schwungpannel+(init.buttonbreite/5);
    [NonSerialized]
    public static float y0schwung = init.y0schwungpannel+(init.buttonbreite/5);
    [NonSerialized]
    public static int schwungbreite = (init.buttonbreite/5);
    /// <summary>
    /// Scales with screen height: 1080/223.3333 ≈ 4.836. tabletzoom moves the other way, 720/1080 ≈
    /// 0.667. Because the literal makes this float division, a height of 0 would give infinity
    /// rather than throw.
    /// </summary>
    [NonSerialized]
    public static float schwungzoom = (init.devicehohe/223.3333f);
    [NonSerialized]
    public static float tabletzoom = 720f/init.devicehohe;
    /// <summary>
    /// 1628 + 284.8/7 ≈ 1668.7.
    /// </summary>
    [NonSerialized]
    public static float x0ausholen = init.x0schwungpannel+init.schwungpannelbreite/7;
    /// <summary>
    /// Each y…ausholen is y1schwungpannel minus (130 - n) × schwungzoom, where n is the number in
    /// its name (y0 counts as 0). Larger n therefore gives a larger y: y0 ≈ 444.1, y100 ≈ 927.7,
    /// y120 ≈ 1024.4. The fields are declared out of numeric order, which has no effect because
    /// none reads another.
    /// </summary>
    [NonSerialized]
    public static float y0ausholen = (init.y1schwungpannel-130*init.schwungzoom);
    [NonSerialized]
    public static float y100ausholen = (init.y1schwungpannel-30*init.schwungzoom);
    [NonSerialized]
    public static float y120ausholen = (init.y1schwungpannel-10*init.schwungzoom);
    [NonSerialized]
    public static float y50ausholen = (init.y1schwungpannel-80*init.schwungzoom);
    [NonSerialized]
    public static float y75ausholen = (init.y1schwungpannel-55*init.schwungzoom);
    [NonSerialized]
    public static float y25ausholen = (init.y1schwungpannel-105*init.schwungzoom);
    
    [NonSerialized]
    public static bool zeigeschwungpannel = false;
    [NonSerialized]
    public static bool zeigeschwungpannelinfo = false;
    [NonSerialized]
    public static bool zeigescoreboard = false;
    [NonSerialized]
    public static int zeigeinfonr = 0;
    [NonSerialized]
    public static int sliceinfo = 0;
    [NonSerialized]
    public static int sliceinfozeitpunkt = 0;
    
    /// <summary>
    /// A square of side buttonbreite ending at x1action: x from 1353 to 1627 and y from 238.2 to
    /// 512.2. buttonhohe/2 is integer division (77).
    /// </summary>
    [NonSerialized]
    public static int x0backspin = init.x1action-init.buttonbreite;
    [NonSerialized]
    public static float y0backspin = init.y0schwungpannel+init.buttonhohe/2;
    [NonSerialized]
    public static float y1backspin = init.y0backspin+init.buttonbreite;
    [NonSerialized]
    public static int x1backspin = init.x0backspin+init.buttonbreite;
    /// <summary>
    /// The ball is inset by buttonbreite/5 (54). Its width multiplies before dividing, 274*3/5 =
    /// 164, because 3/5 alone is 0 in integer arithmetic. Its vertical centre is 292.2 + 164/2 =
    /// 374.2.
    /// </summary>
    [NonSerialized]
    public static int x0backspinball = init.x0backspin+init.buttonbreite/5;
    [NonSerialized]
    public static float y0backspinball = init.y0backspin+init.buttonbreite/5;
    [NonSerialized]
    public static int backspinballbreite = init.buttonbreite*3/5;
    [NonSerialized]
    public static float ymittebackspinball = init.y0backspinball+init.backspinballbreite/2;
    
    /// <summary>
    /// The arrow is 91.33 tall and moves from backspinpfeilmin 238.2 to backspinpfeilmax 420.87, so
    /// its bottom edge never passes the box bottom at 512.2. It is horizontally centred at 1353 +
    /// 91.33 = 1444.33, and pfeildy starts at the minimum.
    /// </summary>
    [NonSerialized]
    public static float backspinpfeilbreite = init.buttonbreite/3f;
    [NonSerialized]
    public static float backspinpfeilmin = init.y0backspin;
    [NonSerialized]
    public static float backspinpfeilmax = init.y1backspin-init.backspinpfeilbreite;
    [NonSerialized]
    public static float x0backspinpfeil = init.x0backspin+(init.buttonbreite-init.backspinpfeilbreite)/2;
    [NonSerialized]
    public static float pfeildy = init.backspinpfeilmin;
    
    /// <summary>
    /// The board rectangle is the screen inset by boardrand on every side: 19,19 to 1901,1061.
    /// </summary>
    [NonSerialized]
    public static int x0board = init.boardrand;
    [NonSerialized]
    public static int y0board = init.boardrand;
    [NonSerialized]
    public static int x1board = init.devicebreite-init.boardrand;
    [NonSerialized]
    public static int y1board = init.devicehohe-init.boardrand;
    [NonSerialized]
    public static bool zeigeballbig = true;
    
    [NonSerialized]
    public static int tournr = 0;
    
    [NonSerialized]
    public static int tourpro = 0;
    
    [NonSerialized]
    public static int academymode = 0;
    
    [NonSerialized]
    public static bool roundfinished = false;
    
    [NonSerialized]
    public static int SHORTGAMEMAX;
    
    [NonSerialized]
    public static int fontlange10 = 0;
    
    [NonSerialized]
    public static int fonthohe = 0;
    
    [NonSerialized]
    public static int fontsize_setted = 0;
    
    [NonSerialized]
    public static int giveup_hole_penalty = 15;
    
    [NonSerialized]
    public static int gostcam = 0;
    
    [NonSerialized]
    public static int xslice0 = 0;
    [NonSerialized]
    public static int yslice0 = 0;
    
    [NonSerialized]
    public static bool zeigewinner = false;
    [NonSerialized]
    public static int winnerplatz = 0;
    [NonSerialized]
    public static int winnerunlocked = 0;
    
    [NonSerialized]
    public static int gobacktomenunr;
    
    [NonSerialized]
    public static int expertsettings = 0;
    
    /// <summary>
    /// The rectangle runs from 548,154 to 1372,772, two buttons in from the sides and from the
    /// bottom.
    /// </summary>
    [NonSerialized]
    public static int x0bestlist = init.buttonbreite*2;
    [NonSerialized]
    public static int y0bestlist = init.buttonhohe;
    [NonSerialized]
    public static int x1bestlist = init.devicebreite-init.buttonbreite*2;
    [NonSerialized]
    public static int y1bestlist = init.devicehohe-init.buttonhohe*2;
    
    [NonSerialized]
    public static string helpstr = String.Empty;
    [NonSerialized]
    public static int helpx = -1;
    [NonSerialized]
    public static int helpy = -1;
    [NonSerialized]
    public static int helpx2 = -1;
    [NonSerialized]
    public static int helpy2 = -1;
    [NonSerialized]
    public static int helpzahlblink = -1;
    
    /// <summary>
    /// Font size is 154/4 = 38. The line spacing casts 38*1.6f = 60.8 down to 60.
    /// </summary>
    [NonSerialized]
    public static int wantedfontsize = init.buttonhohe/4;
    
    [NonSerialized]
    public static int yzeilenabstand = (int)(init.wantedfontsize*1.6f);
    
    [NonSerialized]
    public static int tschatten = 1;
    
    /// <summary>
    /// The ground image is 274/3 = 91 wide and sits at x 1912.8-91-19 = 1802.8. Its y reads
    /// y120ausholen, so it must stay declared below that field: 1024.44-91 = 933.44. The caption
    /// sits at 1637 and 1072.8-60 = 1012.8.
    /// </summary>
    [NonSerialized]
    public static int groundbildbreite = init.buttonbreite/3;
    [NonSerialized]
    public static float x0groundbild = init.x1schwungpannel-init.groundbildbreite-init.boardrand;
    [NonSerialized]
    public static float y0groundbild = init.y120ausholen-init.groundbildbreite;
    [NonSerialized]
    public static int x0groundbildtext = init.x0schwungpannel+init.textrand;
    [NonSerialized]
    public static float y0groundbildtext = init.y1schwungpannel-init.yzeilenabstand;
    /// <summary>
    /// Image widths are buttonbreite/8 = 34 and /5 = 54. For non-negative widths, buttonbreite/10
    /// always equals slicebildbreite/2 under integer division; here both are 27.
    /// </summary>
    [NonSerialized]
    public static int gostbildbreite = init.buttonbreite/8;
    [NonSerialized]
    public static int slicebildbreite = init.buttonbreite/5;
    [NonSerialized]
    public static int slicebildbreitehalbe = init.buttonbreite/10;
    [NonSerialized]
    public static float slicenullbreite = 2;
    
    [NonSerialized]
    public static float putspeedmax = 8;
    
    [NonSerialized]
    public static int medalbildbreite = init.buttonhohe;
    
    [NonSerialized]
    public static int lampebildbreite = init.buttonbreite/5;
    [NonSerialized]
    public static int pfeilbildbreite = init.buttonbreite/5;
    
    /// <summary>
    /// The menu codes are static ints, not const, so they cannot be switch case labels, and
    /// comparisons read whatever value they hold at the time. menunr starts at 2.
    /// </summary>
    [NonSerialized]
    public static int menunr = 2;
    [NonSerialized]
    public static int MENU_INFO = 1;
    [NonSerialized]
    public static int MENU_INTRO = 3;
    [NonSerialized]
    public static int MENU_START = 4;
    [NonSerialized]
    public static int MENU_FLY = 5;
    [NonSerialized]
    public static int MENU_GESTOPPT = 6;
    [NonSerialized]
    public static int MENU_SCOREBOARD = 7;
    [NonSerialized]
    public static int MENU_ZWISCHENSCOREBOARD = 8;
    [NonSerialized]
    public static int MENU_SCHLAGERWAHL = 9;
    [NonSerialized]
    public static int MENU_MAIN = 10;
    [NonSerialized]
    public static int MENU_SETTINGS = 11;
    [NonSerialized]
    public static int MENU_FINISHED = 12;
    [NonSerialized]
    public static int MENU_INTRO_LOCHWAHL = 13;
    [NonSerialized]
    public static int MENU_INTRO_TOURWAHL = 14;
    [NonSerialized]
    public static int MENU_INTRO_SHORTGAMEWAHL = 15;
    
    /// <summary>
    /// camview starts at 1, the value of CAMVIEWMODE_FOLLOW. CAMVIEWMODE_FIXED has no initializer
    /// and is 0, the same number as SETTINGS_CAM_AUTO, but the two sets of codes are separate.
    /// </summary>
    [NonSerialized]
    public static int camview = 1;
    [NonSerialized]
    public static int CAMVIEWMODE_FOLLOW = 1;
    [NonSerialized]
    public static int CAMVIEWMODE_FIXED;
    [NonSerialized]
    public static int SETTINGS_CAM_AUTO = 0;
    [NonSerialized]
    public static int SETTINGS_CAM_FOLLOW = 1;
    [NonSerialized]
    public static int SETTINGS_CAM_TOTALFIXED = 2;
    [NonSerialized]
    public static float cam_freiwinkel = 0;
    [NonSerialized]
    public static float cam_freiwinkelalt = 0;
    [NonSerialized]
    public static float cam_freilookathohe;
    [NonSerialized]
    public static bool cam_freilookathohereset = false;
    [NonSerialized]
    public static float cam_freilookathohe_soll;
    [NonSerialized]
    public static float camrotation_speed = 1;
    [NonSerialized]
    public static float camrotation_startzeit;
    [NonSerialized]
    public static int allowrotation;
    /// <summary>
    /// Copies the value of SETTINGS_CAM_AUTO (0) during initialization. This works only because
    /// that field is declared above, and reassigning SETTINGS_CAM_AUTO later does not change this
    /// copy.
    /// </summary>
    [NonSerialized]
    public static int PP_forcecamview = init.SETTINGS_CAM_AUTO;
    [NonSerialized]
    public static float followstartzeitpunkt = -1;
    [NonSerialized]
    public static float camerazoom = 1;
    
    [NonSerialized]
    public static bool cam_flughohekorrektur_auftee = false;
    
    [NonSerialized]
    public static float cam_flughohekorrekturfaktor = 20;
    [NonSerialized]
    public static float camwechselzeit = 3.5f;
    
    [NonSerialized]
    public static int helimode = 0;
    [NonSerialized]
    public static float helistartzeitpunkt = 0.0f;
    
    [NonSerialized]
    public static float topcamx = 0.0f;
    [NonSerialized]
    public static float topcamz = 0.0f;
    [NonSerialized]
    public static float topcamy = 200;
    [NonSerialized]
    public static bool zeigetopcam;

    [NonSerialized]
    public static float sonnenwinkel = 0;
    [NonSerialized]
    public static float sonnelinks = 0;
    
    [NonSerialized]
    public static float flagentfernung = 0.0f;
    [NonSerialized]
    public static float startflagentfernung = 0.0f;
    [NonSerialized]
    public static float flagwinkel = 0.0f;
    [NonSerialized]
    public static float deltaflagwinkel = 0.0f;
    [NonSerialized]
    public static float deltaflagwinkelalt = 0.0f;
    [NonSerialized]
    public static float zielwinkel = 0.0f;
    
    [NonSerialized]
    public static int fogmodeS = 0;
    [NonSerialized]
    public static int fogmodeE = 0;
    [NonSerialized]
    public static bool hohennebel = false;
    
    [NonSerialized]
    public static float teeentfernung = 0.0f;
    
    [NonSerialized]
    public static bool liegtauftee = true;
    
    [NonSerialized]
    public static float schlagerdrag = 0.0f;
    [NonSerialized]
    public static float schlagerauftriebgrad = 0.0f;
    [NonSerialized]
    public static float schlagerdx;
    [NonSerialized]
    public static float schlagerdy;
    [NonSerialized]
    public static float schlagerlie = 0.0f;
    [NonSerialized]
    public static float schlagerbahnx = 0.0f;
    [NonSerialized]
    public static float schlagerbahnz = 0.0f;
    [NonSerialized]
    public static float schlagerhinterrucken = 0.0f;
    [NonSerialized]
    public static float schlagerarmeinfluss = 0.0f;
    
    [NonSerialized]
    public static int schlagart = 0;
    [NonSerialized]
    public static float slicefactor = 0.0f;
    [NonSerialized]
    public static float slicefactoreasy2 = 0.0f;
    /// <summary>
    /// 13 is the highest index of the 14-entry club tables below, not their count, so the inclusive
    /// range 0..SCHLAGERMAX covers every club.
    /// </summary>
    [NonSerialized]
    public static int SCHLAGERMAX = 13;
    /// <summary>
    /// schlagart starts at 0, the value of SCHLAGART_FULL.
    /// </summary>
    [NonSerialized]
    public static int SCHLAGART_FULL = 0;
    [NonSerialized]
    public static int SCHLAGART_CHIP = 1;
    [NonSerialized]
    public static int SCHLAGART_PITCH = 2;
    [NonSerialized]
    public static int SCHLAGART_PUNCH = 3;
    /// <summary>
    /// Both are indices into the club tables: 6 selects "6 Iron" and 7 selects "7 Iron" in
    /// schlagerStr. schlagerdata starts at -1, which is not a valid index.
    /// </summary>
    [NonSerialized]
    public static int schlagerdata = -1;
    [NonSerialized]
    public static int schlagernr = 6;
    [NonSerialized]
    public static int teeschlagernr = 7;
    
    /// <summary>
    /// The club tables are parallel and indexed by club number. Each filled table has 14 entries,
    /// and index 13 is "Putter". For example, index 0 "DRIVER" has range105 230, roll 285,
    /// schlagerv 75 and schlagergrad 10. Entries are stored as object; these two tables hold boxed
    /// ints.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerrange105  = new UnityScript.Lang.Array(new System.Object[]{230,210,194,180,168,158,143,130,119,108,96,54,65,30});
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerrange105roll  = new UnityScript.Lang.Array(new System.Object[]{285,256,234,222,213,190,163,152,131,125,102,67,78,20});
    /// <summary>
    /// These two tables start empty and hold no entry for any club index until something adds one.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerrange105light = new UnityScript.Lang.Array();
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerrange105rough = new UnityScript.Lang.Array();
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerStr  = new UnityScript.Lang.Array(new System.Object[]{"DRIVER","3 Wood","5 Wood","3 Iron","4 Iron","5 Iron","6 Iron","7 Iron","8 Iron","9 Iron","PitchingW","LobW(+P)","SandW(+P)","Putter"});
    /// <summary>
    /// These two tables hold boxed floats, so an unboxing (float) cast matches their entries.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerv  = new UnityScript.Lang.Array(new System.Object[]{75f,66f,57f,45f,42.5f,39f,36f,34f,32f,30f,28f,22f,24f,12f});
    [NonSerialized]
    public static UnityScript.Lang.Array schlagergrad  = new UnityScript.Lang.Array(new System.Object[]{10f,12f,15f,24f,25f,30f,33f,35f,37.5f,40f,45f,56f,56f,1f});
    /// <summary>
    /// The spin tables mix boxed int 0 with floats, so a direct (float) unbox works only on the
    /// float entries. Clubs 0–6 and 13 are zero in all three spin tables. topspinmax is negative
    /// for clubs 7–12.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerbackspin  = new UnityScript.Lang.Array(new System.Object[]{0,0,0,0,0,0,0,0.5f,0.8f,1f,1.5f,2.5f,1.5f,0});
    [NonSerialized]
    public static UnityScript.Lang.Array schlagerbackspinmax  = new UnityScript.Lang.Array(new System.Object[]{0,0,0,0,0,0,0,1.5f,2.8f,4f,4.5f,6.5f,5.5f,0});
    [NonSerialized]
    public static UnityScript.Lang.Array schlagertopspinmax  = new UnityScript.Lang.Array(new System.Object[]{0,0,0,0,0,0,0,-6.5f,-4.5f,-4f,-2.8f,-1.5f,-1.5f,0});
    
    [NonSerialized]
    public static string fehlerstr = String.Empty;
    
    /// <summary>
    /// Two course names; course starts at 0, which selects the first.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array courseStr  = new UnityScript.Lang.Array(new System.Object[]{"THE IRON 7 Course","THE CHILLING Course"});
    /// <summary>
    /// Both ground tables have 12 entries in the same order, indexed by the ART_ codes below. For
    /// example, ART_GREEN 7 gives "Green" and "ON THE GREEN". Indices 4, 6, 8 and 10 have no ART_
    /// code, and ART_OUTMINIMUMLEVEL and ART_OUTCUBE lie outside both tables.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array bodenStr  = new UnityScript.Lang.Array(new System.Object[]{"Sand","L.Rough","Fl.Water","Fairway","MG_UNI","Bunker","HG_UNI","Green","GRAU_UNI","D.Rough","BR_UNI","Rock"});
    [NonSerialized]
    public static UnityScript.Lang.Array bodenStr2  = new UnityScript.Lang.Array(new System.Object[]{"SAND","LIGHT ROUGH","FLAT WATER","FAIRWAY","MG_UNI","IN THE BUNKER","HG_UNI","ON THE GREEN","GRAU_UNI","DEEP ROUGH","BR_UNI","ROCK"});
    
    [NonSerialized]
    public static int lochnr = 0;
    /// <summary>
    /// lastloch copies lochmax's value 18 during initialization. As an int copy, it stays 18 if
    /// lochmax later changes. LOCHDIMMAX is one more than lochmax.
    /// </summary>
    [NonSerialized]
    public static int lochmax = 18;
    [NonSerialized]
    public static int LOCHDIMMAX = 19;
    [NonSerialized]
    public static int lastloch = init.lochmax;
    [NonSerialized]
    public static int terrainminx = 0;
    [NonSerialized]
    public static int terrainminz = 0;
    /// <summary>
    /// Read through Terrain.activeTerrain during static initialization. An active terrain must
    /// therefore exist the first time any init member is touched; otherwise the initializer throws
    /// and every later access to init fails with TypeInitializationException. The minimum fields
    /// are fixed at 0 and the maxima are the terrain's size extents.
    /// </summary>
    [NonSerialized]
    public static float terrainmaxx = Terrain.activeTerrain.terrainData.size.x;
    [NonSerialized]
    public static float terrainmaxz = Terrain.activeTerrain.terrainData.size.z;
    [NonSerialized]
    public static float meereshohe = 6.8f;
    [NonSerialized]
    public static int course = 0;
    
    [NonSerialized]
    public static int ART_BEACH = 0;
    [NonSerialized]
    public static int ART_LIGHTROUGH = 1;
    [NonSerialized]
    public static int ART_FLATWATER = 2;
    [NonSerialized]
    public static int ART_FAIR = 3;
    [NonSerialized]
    public static int ART_BUNKER = 5;
    [NonSerialized]
    public static int ART_GREEN = 7;
    [NonSerialized]
    public static int ART_DEEPROUGH = 9;
    [NonSerialized]
    public static int ART_ROCK = 11;
    [NonSerialized]
    public static int ART_OUTMINIMUMLEVEL = 998;
    [NonSerialized]
    public static int ART_OUTCUBE = 999;
    
    [NonSerialized]
    public static int contactcounter = 0;
    
    [NonSerialized]
    public static int korrekturnotig = 0;
    [NonSerialized]
    public static int korrekturdone = 0;
    [NonSerialized]
    public static float bodenabschlagbremse;
    [NonSerialized]
    public static int rangelost = 0;
    [NonSerialized]
    public static float firsttouchdistance;
    
    [NonSerialized]
    public static float startzeit;
    
    [NonSerialized]
    public static float bremszeitpunkt = 0;
    [NonSerialized]
    public static float rockbremszeitpunkt = 0;
    [NonSerialized]
    public static float abgehobenzeitpunkt = 0;
    [NonSerialized]
    public static float pitchblinkendezeitpunkt = 0;
    
    [NonSerialized]
    public static float yuberboden = 0;
    [NonSerialized]
    public static float yuberflag = 0;
    [NonSerialized]
    public static float yuberstart = 0;
    [NonSerialized]
    public static float bodenhohe = 0.0f;
    
    [NonSerialized]
    public static float ballstartx = 0;
    [NonSerialized]
    public static float ballstarty = 0;
    [NonSerialized]
    public static float ballstartz = 0;
    
    [NonSerialized]
    public static float ballentfernung = 0.0f;
    [NonSerialized]
    public static float cam_ballentfernung;
    
    [NonSerialized]
    public static bool zeigewind = false;
    
    [NonSerialized]
    public static bool grounded = true; // für kollision mit Mauer
    
    /// <summary>
    /// ballmode starts at 0, the value of BALLMODE_TEE. The BALLMODE_ codes run from 0 to 8.
    /// </summary>
    [NonSerialized]
    public static int ballmode = 0;
    [NonSerialized]
    public static int BALLMODE_TEE = 0;
    [NonSerialized]
    public static int BALLMODE_HIT = 1;
    [NonSerialized]
    public static int BALLMODE_START = 2;
    [NonSerialized]
    public static int BALLMODE_FLIEG = 3;
    [NonSerialized]
    public static int BALLMODE_BREMS = 4;
    [NonSerialized]
    public static int BALLMODE_GESTOPPT = 5;
    [NonSerialized]
    public static int BALLMODE_HOLEDIN = 6;
    [NonSerialized]
    public static int BALLMODE_BREMS_OUT = 7;
    [NonSerialized]
    public static int BALLMODE_OUT = 8;
    
    [NonSerialized]
    public static int reasonforout = 0;
    [NonSerialized]
    public static float minimumlevelforout = 0;
    
    [NonSerialized]
    public static float ballbounce=0.5f;              // Kollision mit Mauer
    [NonSerialized]
    public static float balldrag = 1;               // bei Kollision Geschwindigkeitsabschwächung um Faktor
    [NonSerialized]
    public static float ballbremsPerSecondDrag = 1;  // mit gleicher Bremsdrag wie früher (0.9) wird bei 90 fps der endgültige Wert errechnet
    [NonSerialized]
    public static float ballrotationdampfung = 1.0f;          // die x/y/z-Drehung wird damit in jedem frame multipliziert
    [NonSerialized]
    public static float ballvminbrems = 5.0f;         // bis zu welcher Geschwindigkeit sind die y-rotationsdaten zu berücksichtigen
    
    /// <summary>
    /// Fields without an initializer, such as PP_grafikdetail and PP_werbung, start at 0.
    /// </summary>
    [NonSerialized]
    public static int PP_holeinprogress = 0;
    [NonSerialized]
    public static int PP_tournr = 0;
    
    [NonSerialized]
    public static string PP_playername = "d";
    [NonSerialized]
    public static string PP_guestname = "g";
    [NonSerialized]
    public static int PP_versioninforeaded;
    [NonSerialized]
    public static int PP_playerlevel = 0;
    [NonSerialized]
    public static int PP_lessbounce = 1;
    [NonSerialized]
    public static int PP_grafikdetail;
    [NonSerialized]
    public static int PP_fpstest = 1;
    [NonSerialized]
    public static int PP_rotatecamview = 1;  // 1=zoom,2=rotate
    [NonSerialized]
    public static int PP_lefthand = 1;  // 1=rechtshändig,2=genau gegenteiliges verhalten, nur beim neuen Schwung
    [NonSerialized]
    public static int PP_tipofday = 1;
    [NonSerialized]
    public static int PP_ambient = 1;
    [NonSerialized]
    public static int PP_greengridauto = 1;
    [NonSerialized]
    public static int PP_yard = 0;
    [NonSerialized]
    public static int PP_totalrange = 0;
    [NonSerialized]
    public static int PP_wind = 0;
    [NonSerialized]
    public static int PP_flag = 0;
    [NonSerialized]
    public static int PP_slice = 0;
    [NonSerialized]
    public static int PP_startloch = 0;
    [NonSerialized]
    public static int PP_endloch = 0;
    [NonSerialized]
    public static int PP_swingmode = 0;  // 0=3-click, 1=1click, 2=2click
    [NonSerialized]
    public static int PP_itemdriver = 0;
    [NonSerialized]
    public static int PP_mulligan = 0;
    [NonSerialized]
    public static int PP_sky = 0;  // 0=blue sky, 1=sunrise, 2=sunset
    [NonSerialized]
    public static int PP_werbung;
    [NonSerialized]
    public static int PP_put = 0;
    [NonSerialized]
    public static int PP_itemswing = 0;
    [NonSerialized]
    public static int PP_password = 0;
    [NonSerialized]
    public static int PP_gost = 0;
    [NonSerialized]
    public static int PP_run = 0;
    [NonSerialized]
    public static int PP_tutplayed = 0;
    [NonSerialized]
    public static int playerpasswordsoll = 0;
    [NonSerialized]
    public static int tipofdaymax = 22;
    
    [NonSerialized]
    public static bool showgrid = false;
    [NonSerialized]
    public static bool showgridbutton = false;
    [NonSerialized]
    public static bool showgridsmall;
    
    [NonSerialized]
    public static bool blinken = false;
    
    /// <summary>
    /// Color is a struct, so each read copies it and changing a copy leaves the shared field alone.
    /// The f_sp colours have alpha 0.4–0.5. f_waterhellblau has the same components as
    /// f_himmelhellblau but is a separate field.
    /// </summary>
    [NonSerialized]
    public static Color f_orange = new Color(1f,0.6f,0f,1f);
    [NonSerialized]
    public static Color f_hellgrau = new Color(0.8f,0.8f,0.8f,1f);
    [NonSerialized]
    public static Color f_spblau = new Color(0f,0.1f,0.2f,0.4f);
    [NonSerialized]
    public static Color f_spgrun = new Color(0f,0.31f,0.1f,0.4f);
    [NonSerialized]
    public static Color f_spgrau = new Color(0.35f,0.35f,0.35f,0.5f);
    [NonSerialized]
    public static Color f_sprot = new Color(0.8f,0f,0f,0.4f);
    [NonSerialized]
    public static Color f_himmeldunkelblau = new Color(0.2f,0.3f,0.5f,1f);
    [NonSerialized]
    public static Color f_himmelhellblau = new Color(0.5f,0.9f,0.95f,1f);
    [NonSerialized]
    public static Color f_himmelsunrise = new Color(0.95f,0.7f,0.28f,1f);
    [NonSerialized]
    public static Color f_himmelfog = new Color(0.9f,0.95f,0.95f,1f);
    [NonSerialized]
    public static Color f_lightsonnesunrise = new Color(1f,0.9f,0.72f,1f);
    [NonSerialized]
    public static Color f_waterhellblau = new Color(0.5f,0.9f,0.95f,1f);
    [NonSerialized]
    public static Color f_waterhell = new Color(0f,0.66f,0.7f,1f);
    [NonSerialized]
    public static Color f_sandweiss = new Color(1f,0.93f,0.75f,1f);
    [NonSerialized]
    public static Color f_drough = new Color(0.1f,0.3f,0.0f,1f);
}
