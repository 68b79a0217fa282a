/*
 * Holds the state of a golf ball controller component and runs its startup. Awake, which Unity
 * calls before Start, caches the required Rigidbody and moves the water object to the height in
 * init.meereshohe. Start picks version text, course names, tour names and best-list entries from
 * init.rwapp and init.rwgl. It then loads game info, sets up the SP44 password edition, runs
 * course, hand, level, wind and test setup, and resets the game. Last, it chooses the opening menu
 * page and alert. The static fields hold one value shared by all instances, and Unity does not
 * serialize them.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(AudioSource))] // brauchen wir für: ballaufschlag
[RequireComponent(typeof(Rigidbody))]

public partial class Steuerung : MonoBehaviour {
	/// <summary>
	/// Cached in Awake; RequireComponent on the class ensures the Rigidbody exists, so the lookup
	/// does not come back empty.
	/// </summary>
	private Rigidbody controller;
	private float ballspeed;
	private Vector3 v3_movementcollision;
	public Vector3 v3_dummypos;
	private int merkmove;
	/// <summary>
	/// Public fields are serialized by Unity, so values set in the inspector replace these
	/// initializers.
	/// </summary>
	public int x0, y0, x1, y1, x0b = 1, x0b2 = 1;
	public float ballspeedy, ballspeedvor, ballspeedx, ballspeedz, ballax, ballaz, ballawind, windwinkel, ballaxwind, ballazwind, ballgrosse = 0.1f, topballgrosse = 0.1f;

  	//z-pos = nach oben, -z pos = nach unten ; x-pos = nach rechtslinks, -x pos = links rechts; y-pos vom boden nach oben;
	[System.NonSerialized] public static float ballparkx, ballparky, ballparkz;
	public float golferx, golfery, golferz, flagx, flagz, flagxori,flagzori, teex,teez;
	public Font f;

	public int groundtouches, surfaceIndex;
	public float surfacestarke;
	public float bodenbremse, dummy, dummy2, dummy3;
	public int dummyint, dummyint2;
	public string dummystr = "Hallo", dummystr2 = "Hallo2";
	public float h2bhohe;
	public int debugcounter;

	public string lochname = "noname";
	public int lochpar;

	public float topcamversatz;
	public float topcamsize = 500, topcamwith = 0.11f, topcamheight = 0.8f;
	public int topcamubertee = 300;

	public Transform target_tee;
	public Transform target_flag;
	public Transform target_flagstange;
	public Transform target_ballschatten;
	public Transform target_hand;
	public Transform target_zielstange;
	public Transform target_topcam;
	public Transform target_topzeiger;
	public Transform target_topviewball;
	public Transform target_ballbig;
	public Transform target_out1, target_out2;
	public Transform target_sonne;
	public Transform target_wind, target_maincam, single_palm, single_palm2;
	public GUIText bigtext1, bigtext2;
	/// <summary>
	/// Static timing values shared by all instances.
	/// </summary>
	[System.NonSerialized] public static float currenttime;
	public float startschwungtime, schwungtime;
	[System.NonSerialized] public static float zeittextendetime;
	[System.NonSerialized] public static string zeittextstr = ".";
	public float testfpstime,bigtextendetime,autocontinue_zeit;
	public float sandblinkendetime;

	public GameObject schwungpannelObject, scoreboardObject, ballbigObject, schwungpannelinfoObject, winnerObject, waterObject;

	public bool sandlandung;
	public GUIStyle styleorange, stylerot, stylegrun, styledgrau, styleyellow;

	public GameObject schlagerputterObject, schlagerironObject, schlagerdriverObject, schlagerwoodObject;
	public Material blacktotalmaterial;
	public Material schlagermaterial;

	/// <summary>
	/// Swing and spin state kept static, so all instances share it.
	/// </summary>
	[System.NonSerialized] public static float schwung, anischwung;
	public float grafikschwung, grafikschwungmax;
	[System.NonSerialized] public static float schwungmax;
	[System.NonSerialized] public static int ausholen;
	[System.NonSerialized] public static float backspin;
	[System.NonSerialized] public static bool allowbackspinlandung;
	[System.NonSerialized] public static bool allowbackspinstart;

	// 3 clicksteuerung
	[System.NonSerialized] public static int dreiclick;
	/// <summary>
	/// Static values used by the three-click control.
	/// </summary>
	[System.NonSerialized] public static float dreiclickslice, dreiclickzeitpunkt;
	[System.NonSerialized] public static float schwungspeed;
	[System.NonSerialized] public static string dreiclickStr = " ";
	[System.NonSerialized] public static string gostnameStr = "no name";
	
	public float x1centerschwung, y1centerschwung, x2centerschwung, y2centerschwung;

	[System.NonSerialized] public static float ldrall;
	[System.NonSerialized] public static bool showslice;

	public bool maus_dragging_ziel;
	public bool maus_dragging_swing;
	public Vector2 maus_startXY;
	public Vector2 maus_currentXY;
	public int mdcounter;
    public Event myevent;

	// fpscounter // setfpstoalert
	public int alertnr;
	/// <summary>
	/// Alert ids are plain public ints rather than constants, so the inspector can change them;
	/// Start compares against and assigns these fields to alertnr.
	/// </summary>
	public int ALERT_ENDGAME  =  1;
	public int ALERT_FINISHTOUR0  =  2;
	public int ALERT_FPS  =  3;
	public int ALERT_TIPOFDAY  =  4;
	public int ALERT_WERBUNG  =  5;
	public int ALERT_DEMOENDE  = 10;
	public int ALERT_PASSWORDENDE  = 20;


	public int alertantwort;
	public int fpscounter;
	public float fpsnextupdatetime;
	public float fps;
	public int fpstest = 0;	// 0/1 = schnell/ kein lod  2/3 high / lowlod, mobil schnell
	public int fpstestinfo;
	public float blinktime, blinktimespeed;


	// FROM SOUNDCONTROL
	//sound	
	// earlybird
	public AudioClip soundholedin;
	public AudioClip soundiron, soundputter, sounddriver, soundwaterfall, soundablauskurz, soundfairway, soundrock, soundtreehit;
	public AudioClip sound_b3, sound_b2, sound_b, sound_bir, sound_par, sound_eag;
	
	public AudioClip sound_am_bir001, sound_am_bir003, sound_am_bir004, sound_am_meer001, sound_am_meer003;
	public AudioClip sound_am_move;

	public float nextaudioplaytime;
	public int nextaudioclipnr;
	public float nextambientplaytime;
	public int am_art,am_200dist = 200, am_400dist = 400;

	/// <summary>
	/// SOUND_B3 has no initializer and so is 0, making the ids run 0 to 6 unless changed in the
	/// inspector.
	/// </summary>
	public int SOUND_B3, SOUND_B2 = 1, SOUND_B = 2, SOUND_PAR = 3, SOUND_BIR = 4, SOUND_EAG = 5, SOUND_ABLAUS = 6;

	//pictures
	public Texture2D backspin0texture,pfeiltexture,pfeiltexturetopspin,pfeiltexturehelp315;
	public Texture2D groundtexture, groundtexturefair, groundtexturerough, groundtexturelrough, groundtexturegreen, groundtexturebunker;
	public Texture2D groundtexturewasser, groundtexturetee, groundtexturespace, groundtexturerock, groundtextureflatwater;

	public Texture2D lamperedtexture,lampegreentexture,lampeblacktexture,pfeilgruntexture,enderottexture;
	public Texture2D settingsbluetexture,closerottexture,infozielentexture,medaltexture, goldtexture, silvertexture, bronzetexture;
	public Texture2D slicetexture;

	//terrain
	public Terrain rwterrain;
	public TerrainData terrainData;    
	public Vector3 terrainPos;
	public Material sunnyskymaterial;


	public int litetestdays;
	
	//gost
	public Transform target_gost;
	public int gosttalentput = 1;
	public float gosttalentmaxrichtung = 1f;

	public float  gostx, gosty, gostz, 
		goststartx,goststarty, goststartz, goststartvx,goststartvy, goststartvz, 
		gostvy, gostzielwinkel, gostschwungvorgabe = 1.1f, gostflagentf, goststreckemax, gostschwung;

	public int gostschlager, gostschlagergrad;
	public float goststartzeit, gosttime;
	public string gostinfostr = "gostinfo";
	public bool gost_forceprecise, gost_forceprecise2;
	public float gostbodenhohe;


	public int gm;
	/// <summary>
	/// The ids are not contiguous: 3, 4, 8 and 9 are unused; as serialized fields they can be
	/// changed in the inspector.
	/// </summary>
	public int GM_OFF = 0, GM_WAIT = 1,	GM_START = 2, GM_TEE = 5, GM_FAIR = 6, GM_GREEN = 7,  GM_FLY = 10, GM_STOP = 11, GM_HOLEDIN = 12;


	public float gosttw;
	public int gostts;
	public float gost2x, gost2z, xzielgost, zzielgost;

	public int gostschlag;
	/// <summary>
	/// Static and defaults to 999.
	/// </summary>
	[System.NonSerialized] public static float sp0_flagentf = 999;
	public int gost_holedinlochnr;
	public Texture2D gosttexture;
	public GameObject renderballObject;
	public GameObject rendertopballObject;
	public Texture2D ballweisstexture;
	
	public GameObject gostballObject;
	public GameObject gosttopballObject;
	/// <summary>
	/// Static texture shared by all instances.
	/// </summary>
	[System.NonSerialized] public static Texture2D lineTex;


	public void Awake()
	{	// find controller = rigidbody component
		// The cast is safe to rely on because RequireComponent adds a Rigidbody when one is
		// missing.
		controller = (Rigidbody)GetComponent(typeof(Rigidbody));

		// hole höhe vom water-parent = meereshöhe from init
		Vector3 pos = waterObject.transform.position;
		// Vector3 is a struct, so the position is copied, only y is replaced and the copy is
		// written back; x and z keep their scene values. waterObject must be assigned, or this
		// line throws.
		pos.y = init.meereshohe;
		waterObject.transform.position = pos;
		

	}
	
	
		
	
	

	public void Start () {
		bigtext1.text = " ";
		// Both texts start out as a single space.
		bigtext2.text = bigtext1.text;

		// Reset to 0 on every Start, before change_course runs further down.
		init.course = 0;
		// Overwrites any inspector value with 300 on every Start.
		topcamubertee = 300;

		//HL1, acade 3
		if (init.rwapp == 1 && init.rwgl == 3)
			{
			// Only app 1 with GL 3 gets version strings here; app 1 with any other GL skips this
			// block, and apps above 1 skip it too.
			init.versionstr = init.versionstrONE3;
			init.versioninfo = init.versioninfoONE3;
			init.sdkstr = init.sdkstr1;
			}
			
		//BIG ISLANDS---------------------------
		if (init.rwapp > 1)
		  if (init.rwapp == 3)
			{
			// project 3
			if (init.rwgl == 2)
			  {
			  // p3gl2
				init.versionstr = init.versionstrTHREE2;
				init.versioninfo = init.versioninfoTHREE2;
				}
			else
				{
				// p3gl3
				init.versionstr = init.versionstrTHREE3;
				init.versioninfo = init.versioninfoTHREE3;
				init.sdkstr = init.sdkstr1;
				}
				
				// common p3gl2,gl3
			init.courseStr[0] = "THE HABOURS Course";
			init.courseStr[1] = "THE WHITE DUNE Course";
					
			tour.tourstr[0] = "HABOUR - LOCAL CLUB TOUR" ;
			tour.tourstr[1] = "BIG ISLANDS - SEMI PRO TOUR";
			tour.tourstr[2] = "ATLANTIC 15 PRO - PRO TOUR\n Golf Pur (no rangehelp)";
			tour.tourstr[3] = "EARLY SEAGULL - LOCAL CLUB TOUR" ;
			// Only tour slots 0 to 3 and 8 are written; the other slots keep their prior values.
			tour.tourstr[8] = "Academy Course - Training";
			
			tour.tourstr2[0] = "THE HABOUR";
			tour.tourstr2[1] = "BIG ISLANDS";
			tour.tourstr2[2] = "ATLANTIC 15 PRO";
			tour.tourstr2[3] = "EARLY SEAGULL";
			tour.tourstr2[8] = "Academy Course";

			//3HL2----------------------!!! 
			init_bestlist.blname[0][0] = "IRON IKE" ;
			// The best list is indexed [row][slot], with seven slots 0 to 6 in each of rows 0 and
			// 1; each name is set together with its score.
			init_bestlist.blscore[0][0] = 5;
			init_bestlist.blname[0][1] = "ALBATROS ANNIKA" ;
			init_bestlist.blscore[0][1] = -6;
			init_bestlist.blname[0][2] = "MAC ROREY" ;
			init_bestlist.blscore[0][2] = -3;
			init_bestlist.blname[0][3] = "EDDI WOODY" ;
			init_bestlist.blscore[0][3] = 1;
			init_bestlist.blname[0][4] = "ROCKIE ROLF" ;
			init_bestlist.blscore[0][4] = 14;
			init_bestlist.blname[0][5] = "BIG BOUNCE JOHNSON" ;
			init_bestlist.blscore[0][5] = 2;
			init_bestlist.blname[0][6] = "G.HACKER" ;
			init_bestlist.blscore[0][6] = -2;
			
			//-----------------------------------// bl

			init_bestlist.blname[1][0] = "NOSPORTS NICK" ;
			init_bestlist.blscore[1][0] = 8;
			init_bestlist.blname[1][1] = "ALBATROS ANNIKA" ;
			init_bestlist.blscore[1][1] = -4;
			init_bestlist.blname[1][2] = "J.HENDRIX" ;
			init_bestlist.blscore[1][2] = -5;
			init_bestlist.blname[1][3] = "OLDBONE WERNER" ;
			init_bestlist.blscore[1][3] = 12;
			init_bestlist.blname[1][4] = "MAGNUS YOUNG" ;
			init_bestlist.blscore[1][4] = 3;
			init_bestlist.blname[1][5] = "BIG BOUNCE JOHNSON" ;
			init_bestlist.blscore[1][5] = 2;
			init_bestlist.blname[1][6] = "G.HACKER" ;
			init_bestlist.blscore[1][6] = -3;
			}		//project 3
		else
		if (init.rwapp == 4)
			{
			
			// project 4 --------------------------------
			if (init.rwgl == 2)
				{
				// p4gl2
				init.versionstr = init.versionstrFOUR2;
				init.versioninfo = init.versioninfoFOUR2;
				}
			else
				{
				// p4gl3
				init.versionstr = init.versionstrFOUR3;
				init.versioninfo = init.versioninfoFOUR3;
				init.sdkstr = init.sdkstr1;
				}
				
				// common p4gl2,gl3
			init.courseStr[0] = "THE OCEAN CLIFFS Course";
			init.courseStr[1] = "THE TURTLE BAY Course";
					
			tour.tourstr[0] = "LITTLE PEBBLE - LOCAL CLUB TOUR" ;
			tour.tourstr[1] = "SOLID ROCK- SEMI PRO TOUR";
			tour.tourstr[2] = "ATLANTIC 16 PRO - PRO TOUR\n Golf Pur (no rangehelp)";
			tour.tourstr[3] = "EARLY TURTLE - LOCAL CLUB TOUR" ;
			tour.tourstr[4] = "THE DOLPHIN- SEMI PRO TOUR";
			tour.tourstr[8] = "Academy Course - Training";
			
			tour.tourstr2[0] = "LITTLE PEBBLE";
			tour.tourstr2[1] = "SOLID ROCK";
			tour.tourstr2[2] = "ATLANTIC 16";
			tour.tourstr2[3] = "EARLY TURTLE";
			tour.tourstr2[4] = "THE DOLPHIN";
			tour.tourstr2[8] = "Academy Course";
			
			//4HL2,3

			init_bestlist.blname[0][0] = "IRON LUKE" ;
			init_bestlist.blscore[0][0] = 5;
			init_bestlist.blname[0][1] = "ALBATROS ANNIKA" ;
			init_bestlist.blscore[0][1] = -6;
			init_bestlist.blname[0][2] = "MAC ROREY" ;
			init_bestlist.blscore[0][2] = -3;
			init_bestlist.blname[0][3] = "EDDI WOODY" ;
			init_bestlist.blscore[0][3] = 1;
			init_bestlist.blname[0][4] = "ROCKIE ROLF" ;
			init_bestlist.blscore[0][4] = 14;
			init_bestlist.blname[0][5] = "BIG BOUNCE JOHNSON" ;
			init_bestlist.blscore[0][5] = 2;
			init_bestlist.blname[0][6] = "G.HACKER" ;
			init_bestlist.blscore[0][6] = -2;

			init_bestlist.blname[1][0] = "PLUMBUM PETE" ;
			init_bestlist.blscore[1][0] = 8;
			init_bestlist.blname[1][1] = "ALBATROS ANNIKA" ;
			init_bestlist.blscore[1][1] = -4;
			init_bestlist.blname[1][2] = "J.HENDRIX" ;
			init_bestlist.blscore[1][2] = -5;
			init_bestlist.blname[1][3] = "OLDBONE WERNER" ;
			init_bestlist.blscore[1][3] = 12;
			init_bestlist.blname[1][4] = "MAGNUS YOUNG" ;
			init_bestlist.blscore[1][4] = 3;
			init_bestlist.blname[1][5] = "BIG BOUNCE JOHNSON" ;
			init_bestlist.blscore[1][5] = 2;
			init_bestlist.blname[1][6] = "G.HACKER" ;
			init_bestlist.blscore[1][6] = -3;
			}		//project 4
		else
			{
			//REDSTONES-------------------------------
			if (init.rwgl == 2)
				{
				// The else pairs with the inner if chain, so this branch runs for any rwapp above
				// 1 that is neither 3 nor 4, for example 2 or 5. An rwapp of 1 or lower skips all
				// three project blocks.
				init.versionstr = init.versionstrTWO2;
				init.versioninfo = init.versioninfoTWO2;
				}
			else
				{
				init.versionstr = init.versionstrTWO3;
				init.versioninfo = init.versioninfoTWO3;
				init.sdkstr = init.sdkstr1;
				}
				
				// common gl2,gl3
			init.courseStr[0] = "3THE RED STONES Course";
			init.courseStr[1] = "THE COASTLINE Course";
					
			tour.tourstr[0] = "RED PEBBLE - LOCAL CLUB TOUR" ;
			tour.tourstr[1] = "RED ROCK ISLANDS - SEMI PRO TOUR";
			tour.tourstr[2] = "ATLANTIC 14 PRO - PRO TOUR\n Golf Pur (no rangehelp)";
			tour.tourstr[3] = "EARLY BIRD - LOCAL CLUB TOUR" ;
			
			tour.tourstr2[0] = "RED PEBBLE";
			tour.tourstr2[1] = "RED ROCK ISLANDS";
			tour.tourstr2[2] = "ATLANTIC 14 PRO";
			tour.tourstr2[3] = "EARLY BIRD";
			
			//2HL2,3
			init_bestlist.blname[0][2] = "EAGLE ELLY" ;
			init_bestlist.blscore[0][0] = 23;
			init_bestlist.blname[0][5] = "STAN BALLISTICS" ;
			init_bestlist.blscore[0][5] = -7;
			init_bestlist.blname[0][6] = "G.HACKER" ;
			init_bestlist.blscore[0][6] = -9;
			init_bestlist.blscore[0][1] = -1;
			init_bestlist.blname[1][1] = "EAGLE ELLY" ;
			init_bestlist.blscore[1][0] = 15;
			init_bestlist.blname[1][5] = "G.HACKER" ;
			init_bestlist.blscore[1][5] = -7;
			init_bestlist.blscore[1][3] = 0;
			} //project1

		//check range
		if (init.rwapp < 1 || init.rwapp > 4 
			|| init.rwgl < 2 || init.rwgl > 3)
			init.fehlerstr = "rwapp not 1,2,3,4 or GL not 2,3";

		// The range check only sets fehlerstr; Start carries on with whatever strings were chosen
		// above.
		daten_laden_gameinfo();

		
		if (init.liteversion == 3)
		{ // sp44lite
		// Checked only after the game info is loaded. The value -1 switches the edition to full,
		// so the suffix chain below later appends " FULL" after " SP44_Full".
		if (init.PP_password == -1)
		 	{ // vollversion ohne passwort --> genehmigen SOLLWERT = 3*code + code / 100
			init.liteversion = 0;
			init.versionstr += " SP44_Full";
			}
		// A zero value is replaced by a random int from 12345 up to 56788, because Random.Range
		// with ints excludes the upper bound.
		if (init.PP_password == 0)  init.PP_password = UnityEngine.Random.Range(12345, 56789);
		// Expected password = 3 * PP_password + PP_password / 100 with integer division: for 20000
		// that is 60000 + 200 = 60200, and for -1 it is -3 + 0 = -3.
		init.playerpasswordsoll = init.PP_password * 3;
		dummyint = init.PP_password / 100;
		init.playerpasswordsoll = init.playerpasswordsoll + dummyint;
		}

	
		
		change_course();
		set_lefthand(); 
		set_playerlevel();
		set_level_wind();
		set_testmode();

		// Liteversion values outside 0 to 3 add no suffix.
		if (init.liteversion == 0)  init.versionstr += " FULL";
		else
			if (init.liteversion == 1)  init.versionstr += " LITE";
			else
				if (init.liteversion == 2)  init.versionstr += " BETATEST";
				else
					if (init.liteversion == 3)  init.versionstr += " SP44_Lite";


		// Also runs after the course, hand, level, wind and test setup above.
		init_schlagerrange();  // need daten_laden_gameinfo()

		check_android();


		game_reset_neustart();

		
		// The info page opens when the stored version info differs from the current one.
		if (init.PP_versioninforeaded != init.versioninfo)
			{ //vers merker init.versioninfo
			init.menunr = init.MENU_INFO;
			init.zeigeinfonr = 1; 
			} //versionstr zuletzt gelesen

		// Checked after the version test, so when both hold, page 51 replaces page 1. Start writes
		// PP_run as 1 to PlayerPrefs right after this check, on every run.
		if (init.PP_run > 0) // 1= auto positions
			{ //vers merker init.versioninfo
			init.menunr = init.MENU_INFO;
			init.zeigeinfonr = 51; 
			} //

		// merker besuch Startschirm
		UnityEngine.PlayerPrefs.SetInt("PP_run", 1);


		//alert
		if (init.menunr == init.MENU_INTRO)
			{
			// werbung
			init.PP_werbung = 3;
			// PP_werbung is set to 3 just before, so this picks ALERT_TIPOFDAY.
			if (init.PP_werbung < 3)  alertnr = ALERT_WERBUNG;
  			else  alertnr = ALERT_TIPOFDAY;

			}

		//test version zeitabhängig
		if (init.liteversion == 2) // BETATEST
			{
			// Uses local time. The day number is logged, and the alert set here replaces any intro
			// alert chosen above.
			System.DateTime now2 = System.DateTime.Now;
			dummyint = now2.DayOfYear;
			UnityEngine.Debug.Log(" "+dummyint);
			litetestdays = 112 - dummyint;
			// Trace: day 100 gives 12 and no alert; day 120 gives -8 and day 50 gives 62, and both
			// set ALERT_DEMOENDE. Only days 82 to 112 avoid it.
			if (litetestdays < 0 || litetestdays > 30)	alertnr = ALERT_DEMOENDE;
			}

	}
		
	
}
