/*
 * Draws the golf game's immediate-mode GUI and handles its touch and mouse input; Unity can call
 * OnGUI several times per frame, so input handlers check Event.current.type. One-time font setup
 * runs first, and a pending alert is drawn on its own before the method returns. Otherwise it
 * branches on init.menunr: aiming and swinging at the ball, the in-game menu, ball flight, ball at
 * rest, the scoreboards, then the sub-menus. The menu blocks are separate ifs rather than
 * else-ifs, so a block that changes menunr lets a later block run in the same call. State passes
 * through init fields and shared scratch fields such as dummystr, dummyint and the maus_
 * positions.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	public virtual void OnGUI()
	{
	bool weiter;
	int zeilenoffset;
	// x0 and y0 are cleared on every call and then reused as layout positions by the test buttons
	// and the first-hole swing hint.
	x0 = 0;
	y0 = 0;
	Vector2 textgrosse;

	// GUI.skin can only be used inside OnGUI, so the one-time skin and font setup sits here behind
	// the fontsize_setted flag.
	if (init.fontsize_setted == 0)
        {
		init.fontsize_setted = 1;
		GUI.skin.font = null;
		GUI.skin.font = f;
		// Asks the dynamic font to render letters and digits at size 20 into its texture in
		// advance, before any text is drawn with it.
		GUI.skin.font.RequestCharactersInTexture("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890",20);
		// One size is applied to labels, boxes, buttons and text fields, so every skin style
		// measures text the same way.
		GUI.skin.label.fontSize = GUI.skin.box.fontSize = GUI.skin.button.fontSize = GUI.skin.textField.fontSize = init.wantedfontsize;
		// The width of this 11-character button text becomes fontlange10, a width unit used
		// elsewhere, for example fontlange10*2 for the flyby label. Its height becomes the line
		// spacing.
		textgrosse = GUI.skin.GetStyle("Button").CalcSize(new GUIContent("1234QWErtzX"));
		init.fontlange10	= (int)textgrosse.x;
		init.fonthohe		= (int)textgrosse.y;
		init.yzeilenabstand	=  init.fonthohe;
		// Text shadow offset in pixels, at least 1. A font height of 45 gives 1 and a height of 90
		// gives 3.
		init.tschatten		= Mathf.Max(init.fonthohe/30,1);
		bigtext1.fontSize	= init.wantedfontsize;
		bigtext2.fontSize	= init.wantedfontsize;
                }


	// An alert is modal: rw_alert draws the message with two buttons and sets alertantwort, which
	// is read straight after it in the same call. Nothing below this block runs while alertnr is
	// set.
	if (alertnr > 0)
	{
		if (alertnr == ALERT_ENDGAME)
		{
		rw_alert ("REALLY END GAME ?","YES, END GAME !"," NO, NEVER !");
		// Confirming only switches to MENU_FINISHED; menusub_finished draws that screen in a later
		// call, once no alert is pending.
		if (alertantwort == 1) init.menunr = init.MENU_FINISHED;
		}

		else
		if (alertnr == ALERT_DEMOENDE)
		{
		rw_alert ("END OF DEMOTIME !!!\n THANKS FOR TESTING","END GAME !"," ");
		// Only the first button ends the application. The second label is a blank string.
		if (alertantwort == 1) Application.Quit();
		}

		else
		if (alertnr == ALERT_PASSWORDENDE)
		{
		rw_alert ("FULL UNLOCKED !!!\n PLEASE START AGAIN","BYE BYE!"," ");
		if (alertantwort == 1) save_and_quit();
		}

		else
		if (alertnr == ALERT_WERBUNG)
		{
		rw_alert ("IRON 7 THREE is ready\nto Tee off and \navailable at playstore!","remind me later","never remind me again");
		// Only the second answer stores 3 in PP_werbung; the first answer changes nothing here.
		if (alertantwort == 2) init.PP_werbung=3;
		}

		else
		if (alertnr == ALERT_FINISHTOUR0)
			rw_alert ("REACH PLACE 1-3\n AT PREVIOUS TOUR FIRST!"," ","OK");

		else
		if (alertnr == ALERT_FPS)
		{
		rw_alert ("LOW FPS WARNING! "+init.PP_fpstest+"\nreduce DETAILS in SETTINGS\nto increase precision and speed!"
			,"yes reduce details\n(recommended) ","cancel");
		// Accepting sets fpstest from the hole number, lochnr on hole 1 and lochnr+6 otherwise
		// (hole 4 gives 10), then lowers the detail level and shows the new percentage.
		if (alertantwort == 1)
			{
			if (init.lochnr==1) fpstest=init.lochnr;
			else fpstest=init.lochnr+6;
			hilf_reduce_detail();
			zt(2,"reduced details to "+init.PP_grafikdetail+" %");
			}
		else
		      if (fpstest != 99)
			{
			fpstest=99;		//set test only once (on 2nd window)	
			// Each time the warning is cancelled, the PP_fpstest counter shown in the message goes
			// up by one, stopping at 3.
			if (init.PP_fpstest<3) init.PP_fpstest++;
			}
		}

		else
		if (alertnr == ALERT_TIPOFDAY)
		{
		     // Picks the tip text for PP_tipofday from 1 to 22. Any other value leaves dummystr
		     // holding whatever it last contained.
		     if (init.PP_tipofday == 1)
			dummystr="If there are problems with swinging use 3-CLICK-SWING\nat SETTINGS/Swing Control.";
			else
		     if (init.PP_tipofday == 2)
			{
		     	 if (init.liteversion == 1)
				dummystr="If you like the game get FULL-Version at playstore.";
				else
				dummystr="Thanks for buying and playing this game!";
			}
			else
		     if (init.PP_tipofday == 3)
			dummystr="Easy Swing & Intuitive Swing:\nAllways drag STRAIGHT upwards to the top of the screen\nto let the ball fly straight!";
			else
		     if (init.PP_tipofday == 4)
			dummystr="Reduce SETTINGS/Details to get more precision of swing\nand smoother gameplay.";
			else
		     if (init.PP_tipofday == 5)
			dummystr="After updating Android it could be neccesary \nto reinstall the game!";
			else
		     if (init.PP_tipofday == 6)
			dummystr="Use SandWedge in the Bunker!";
			else
		     if (init.PP_tipofday == 7)
			dummystr="Use Driver only at Tee!";
			else
		     if (init.PP_tipofday == 8)
			dummystr="Use Putter on the Green!";
			else
		     if (init.PP_tipofday == 9)
			dummystr="CHIP is for short flat shots near the green.\n(recommended Iron 6-8)";
			else
		     if (init.PP_tipofday == 10)
			dummystr="PITCH is for short high shots near the green.\nOnly with SandWedge(+P) or LobWedge(+P)!!!";
			else
		     if (init.PP_tipofday == 11)
			dummystr="You can contact me at golfhelp@mail.example\n if you have problems, ideas or wishes!";
			else
		     if (init.PP_tipofday == 12)
			dummystr="If fps (FramesPerSeconds) are under 20\nyou can reduce SETTINGS/Details\nto increase speed and precision!";
			else
		     if (init.PP_tipofday == 13)
			dummystr="For a faster gameflow switch MULLIGANS OFF!";
			else
		     if (init.PP_tipofday == 14)
			dummystr="For better putting and reading the green \nuse Green Reader Button and\nmove the camera down to the ground.\nYou can see the tilt better!\n(Using GreenReader will slow down gamespeed and FPS)";
			else
		     if (init.PP_tipofday == 15)
			dummystr="One section of the TopView Aimstick\nshows 100 yards respectively 100 meters!";
			else
		     if (init.PP_tipofday == 16)
			dummystr="Backspin:Tap ON or BENEATH Backspinball!\nTopspin: Tap ABOVE Backspinball!";
			else
		     if (init.PP_tipofday == 17)
			dummystr="There are four seperate Versions with each \ntwo different Courses in Playstore!";
			else
		     if (init.PP_tipofday == 18)
			dummystr="PUNCH is for longer flat shots under trees.\n(all Irons without LW & SW)";
			else
		     if (init.PP_tipofday == 19)
			dummystr="You can make Putting more realistic by\nsetting the Putt difficulty to MED or HIGH\nThen only low speed balls are going into the hole.";
			else
		     if (init.PP_tipofday == 20)
			dummystr="Setting yard & mph to OFF\nwill disable ALL rangedisplays!\nTough golfing!";
			else
		     if (init.PP_tipofday == 21)
			dummystr="At normal game, not in Tournament, you can choose from\n5 different Ghostplayers at holeselection.";
			else
		     if (init.PP_tipofday == 22)
			{
		     	 // Tip 22 depends on PP_itemswing, which becomes 1 after the tip cycle has wrapped
		     	 // once (see the answer handling below).
		     	 if (init.PP_itemswing == 0)
				dummystr="*** From now on ***\nyou can select the INTUITIVE-Swing\nat SETTINGS/Swing Control!\n(fps should be more than 25)";
				else
				dummystr="Do NOT use INTUITIVE-Swing if\nfps(frames per second) are under 20!\nBetter use Easy, Custom or 3-Click!";
			}	

		rw_alert ("TIP OF THE DAY...\n\n"+dummystr,"next Tip","OK");
		// Both buttons move to the next tip and wrap after tipofdaymax, setting PP_itemswing to 1.
		// If tipofdaymax is 22, tip 22 wraps to 1.
		if (alertantwort == 1)
			{
			init.PP_tipofday++;
			if (init.PP_tipofday > init.tipofdaymax)
				{
				init.PP_tipofday = 1;
				init.PP_itemswing = 1;
				}
			// alertnr is assigned again so the tip window stays up for the next tip, even if
			// answering has reset alertnr.
			alertnr = ALERT_TIPOFDAY;
			}
		else
		if (alertantwort == 2)
			{
			init.PP_tipofday++;
			if (init.PP_tipofday > init.tipofdaymax)
				{
				init.PP_tipofday = 1;
				init.PP_itemswing = 1;
				}		
			// Closing with OK brings back the scoreboard and swing panel according to their
			// visibility flags.
			scoreboardObject.SetActive(init.zeigescoreboard);
			schwungpannelObject.SetActive(init.zeigeschwungpannel);
			}
		
		} // tipofday
		// Leaving here skips all input handling and every other menu while an alert is shown.
		return;
	}





	// Keeps the current event in a field for use outside this method.
	myevent = Event.current;

	if (init.menunr == init.MENU_START)
	{
		if (gm == GM_WAIT && gost_holedinlochnr < init.lochnr) gm = GM_START; //to remove items from golferlist when ending hole

		// A press clears both big text lines, ends the flyby (helimode 0) and then decides from
		// the start position whether this touch is a swing or an aim gesture.
		if (Event.current.type == EventType.MouseDown)
		{
		maus_startXY = Event.current.mousePosition;
		bigtext1.text=bigtext2.text=" ";
		init.helimode = 0;
		mdcounter ++;

		maus_dragging_ziel			= false;
		maus_dragging_swing			= false;
		dummyint = 0;
		// The swing zone lies at the hand-side screen edge: right of x1action for right-handers,
		// left of x0action for left-handers.
		if (init.PP_lefthand == 0)
		{
			if(!(maus_startXY.x <= init.x1action)) dummyint           = 1;
		}
		else if(!(maus_startXY.x >= init.x0action)) dummyint				  = 1;
    
		if (dummyint == 1)
		{
			// PP_swingmode -1 is the three-click mode. A tap moves dreiclick 0 to 1 with the power
			// prompt, 2 or 3 to 4 (records schwungmax and a moment 0.3 s ahead), and 5 or 6 to 7.
			// Taps in states 1 and 4 change nothing here.
			if (init.PP_swingmode == -1)
			{
			if(dreiclick == 0) {dreiclick = 1; dreiclickStr = " TAP FOR\n POWER";}
			else
			if(dreiclick == 2 || dreiclick == 3){dreiclickStr = " ";dreiclick = 4; dreiclickzeitpunkt = currenttime +0.3f;schwungmax = schwung;}
			else
			if(dreiclick == 5 || dreiclick == 6){dreiclick = 7; dreiclickStr = " ";}
			}

			// Starting a swing clears the correction flags and hides the top camera so it does not
			// show during the swing.
			maus_dragging_swing		= true;
			init.korrekturnotig		= 0;
			init.korrekturdone		= 0;
			init.zeigetopcam			= false;
			target_topcam.gameObject.SetActive(init.zeigetopcam);			
		}
		else
		{
			// A touch outside the swing zone cancels any three-click sequence in progress and
			// hides the slice display.
			dreiclick = 0;
			showslice = false;
			dummyint = 0;

			// Above yu0action, aiming needs the strip between x0action and x1action (the other
			// side was already excluded above). Below it, x must lie strictly between xu0action
			// and xu1action. Any other touch neither swings nor aims.
			if (maus_startXY.y < init.yu0action)
				{
				if (init.PP_lefthand == 0)
				  {
				   if(!(maus_startXY.x <= init.x0action)) dummyint				  = 1;
				  }
				else if(!(maus_startXY.x >= init.x1action)) dummyint				  = 1;
				}
			else
				{
				if(!(maus_startXY.x <= init.xu0action) && !(maus_startXY.x >= init.xu1action)) dummyint				  = 1;
				}

		    if (dummyint == 1)
		    {
			// Aiming shows the top camera while the finger is down; MouseUp hides it again.
			maus_dragging_ziel			= true;
			init.zeigetopcam			= true;
			target_topcam.gameObject.SetActive(init.zeigetopcam);			
		    }

		}
     }

    if (Event.current.type == EventType.MouseDrag)
	{
	maus_currentXY = Event.current.mousePosition;


	if (maus_dragging_swing) // swingen
		{
		// The current aim offset and view height are stored as the baseline for the next aim drag.
		init.deltaflagwinkelalt = init.deltaflagwinkel;
		Kamera.viewheightalt = Kamera.viewheight;
		// Only swing modes 1, 0 and 2 react to dragging; the three-click mode (-1) is driven by
		// taps alone.
		if (init.PP_swingmode == 1)
			schwingen();
		  else
		if (init.PP_swingmode == 0)
			schwingeneasy();
		  else
		if (init.PP_swingmode == 2)
			schwingeneasy2();
		}
	else
	if (maus_dragging_ziel)					// ziel oder winkel setzen
	   {
		// With moveplayer on (the "move" test button), aiming moves the ball instead. Vertical
		// drag moves it along the flag direction at 1 unit per 100 px, horizontal drag moves it
		// sideways at 1 unit per 200 px.
		if(init.moveplayer)
		{
		float hilf=0;
		float dzielx=0,dzielz=0,absx=0,absz=0,neux=0,neuz=0;
		// Example with flagwinkel 0: dragging 200 px up gives hilf 2, dzielx 0 and dzielz 2, so
		// neuz = ballparkz + 2. The offset is measured from the touch start but added to the
		// position already moved, so every drag event moves the ball again.
		hilf = (maus_startXY.y - maus_currentXY.y)/100;
		dzielx   = hilf * Mathf.Sin(init.flagwinkel * Mathf.Deg2Rad);
		dzielz   = hilf * Mathf.Cos(init.flagwinkel * Mathf.Deg2Rad);
		hilf = (maus_currentXY.x - maus_startXY.x)/200;
		absx = hilf * Mathf.Sin(init.flagwinkel * Mathf.Deg2Rad);
		absz = hilf * Mathf.Cos(init.flagwinkel * Mathf.Deg2Rad);

		neux = ballparkx + dzielx+absz;
		neuz = ballparkz + dzielz-absx; 
		// Terrain.SampleHeight uses only x and z; the 500 has no effect on the result.
		h2bhohe = rwterrain.SampleHeight (   new Vector3(neux,500,neuz));

		// A move is kept only inside the terrain bounds and where the ground is at least 0.1 above
		// meereshohe.
		if (neux < init.terrainminx || neuz < init.terrainminz || neux > init.terrainmaxx || neuz > init.terrainmaxz
		     || !(h2bhohe >= init.meereshohe+0.1f)  )					// not outside and not in water
			{}
		else
		   {
			ballparkx = neux;
			ballparkz = neuz;
		   }
		get_flagwinkel();		//new calc flagwinkel
		init.zielwinkel = init.flagwinkel;
		// The golfer and the stored shot start come from the rigidbody position, not from
		// ballparkx/z.
		golferx = rigidbody.position.x;
		golferz = rigidbody.position.z;
		init.ballstartx		= rigidbody.position.x;
		init.ballstartz		= rigidbody.position.z;
		init.ballstarty		= h2bhohe;
		init.firsttouchdistance = 0;
		init.cam_freiwinkel = 0;
		}
		else			//drehen an flag
		{
		// Rotating around the flag is measured from the baseline taken at the last release:
		// tabletzoom*dx/35 degrees and tabletzoom*dy/25 of view height. With tabletzoom 1, a 70 px
		// drag to the right turns the aim by 2 degrees.
		init.deltaflagwinkel = init.deltaflagwinkelalt + init.tabletzoom*(maus_currentXY.x - maus_startXY.x)/35;	
		Kamera.viewheight = Kamera.viewheightalt + init.tabletzoom*(maus_startXY.y - maus_currentXY.y)/25;	
		if (Kamera.viewheight >= Kamera.viewheightmin)					// no underzoom
		{}
		else Kamera.viewheight = Kamera.viewheightmin;
		if (Kamera.viewheight <= Kamera.viewheightmax)					// no overzoom
		{}
		else Kamera.viewheight = Kamera.viewheightmax;

		set_cam_einstellungen();
		// The aim direction is the flag direction plus the user offset, and the free camera angle
		// follows the same offset.
		init.zielwinkel = init.flagwinkel + init.deltaflagwinkel;
		init.cam_freiwinkel = init.deltaflagwinkel;
		rotate_topzeiger();
		}
	    }
	  }	   

   if(Event.current.type == EventType.MouseUp)
	{
	// Releasing ends both gestures and stores the final angle and height, so the next aim drag
	// continues from where this one stopped.
	maus_dragging_swing				= false;
	maus_dragging_ziel				= false;

	init.zeigetopcam				= false;
	target_topcam.gameObject.SetActive(init.zeigetopcam);			

	init.deltaflagwinkelalt			= init.deltaflagwinkel;
	Kamera.viewheightalt			= Kamera.viewheight;
	// Releasing during a backswing that has not been completed (ausholen > 0) discards all swing
	// values, so no shot comes from it.
	if (ausholen > 0)
		{
		schwung			= 0;
		ausholen		= 0;
		schwungmax		= 0;
		schwungspeed	= 0;
		}
	}


	// Play buttons are drawn only while the top camera is hidden, that is, not while aiming.
	if (init.zeigetopcam == false)
	{
	// The club button shows the club name and, below SCHLAGERMAX, a distance. PP_totalrange 0 or
	// PP_yard 2 hides it. PP_totalrange 1 shows roll(carry), otherwise carry only ("air"). PP_yard
	// 1 scales by yardf for yards, otherwise meters.
	dummystr = (string)init.schlagerStr[init.schlagernr];
	if (init.schlagernr < init.SCHLAGERMAX)
		{
	        if ( init.PP_totalrange != 0 && init.PP_yard != 2 )
	        if ( init.PP_totalrange==1 )
			if (init.PP_yard == 1)
				{
				dummy = System.Convert.ToSingle(init.schlagerrange105[init.schlagernr]);
				// Example: a schlagerrange105 value of 150 with a yardf of 1.1 shows 165.
				dummyint = (int)(dummy*init.yardf);
				dummy = System.Convert.ToSingle(init.schlagerrange105roll[init.schlagernr]);
				dummyint2 = (int)(dummy*init.yardf);				
				// Chip and punch show only their name, and pitch shows a fixed carry (club 11 has
				// its own). The last else belongs to the PITCH test, so the distance is added for
				// full shots only.
				if (init.schlagart == init.SCHLAGART_CHIP) dummystr += "\n chipping";
				else
				if (init.schlagart == init.SCHLAGART_PUNCH) dummystr += "\n punch";
				else
				if (init.schlagart == init.SCHLAGART_PITCH)
					if (init.schlagernr == 11) dummystr += "\n pitching\n 35 y air ";
					else dummystr += "\n pitching\n 42 y air ";
						else dummystr += "\n"+dummyint2+"("+dummyint+") y";
				}
			else
			  {
			  dummy = System.Convert.ToSingle(init.schlagerrange105[init.schlagernr]);
			  dummyint = (int)dummy; 
			  dummy = System.Convert.ToSingle(init.schlagerrange105roll[init.schlagernr]);
			  dummyint2 = (int)dummy;
				if (init.schlagart == init.SCHLAGART_CHIP) dummystr += "\n chipping";
				else
				  if (init.schlagart == init.SCHLAGART_PUNCH) dummystr += "\n punch";
				else
			  	 if (init.schlagart == init.SCHLAGART_PITCH)
					if (init.schlagernr == 11) dummystr += "\n pitching\n 32 m air ";
					else dummystr += "\n pitching\n 38 m air ";
						else dummystr += "\n"+dummyint2+"("+dummyint+") m";
			  }
			else
			  if (init.PP_yard == 1)
				{
				dummy = System.Convert.ToSingle(init.schlagerrange105[init.schlagernr]);
				dummyint = (int)(dummy*init.yardf);				
				if (init.schlagart == init.SCHLAGART_CHIP) dummystr += "\n chipping";
				else
				if (init.schlagart == init.SCHLAGART_PUNCH) dummystr += "\n punch";
				else
				if (init.schlagart == init.SCHLAGART_PITCH)
					if (init.schlagernr == 11) dummystr += "\n pitching\n 35 y air ";
					else dummystr += "\n pitching\n 42 y air ";
						else dummystr += "\n"+dummyint+" y air";
				}
			else
			  {
			  dummy = System.Convert.ToSingle(init.schlagerrange105[init.schlagernr]);
			  dummyint = (int)dummy;
				if (init.schlagart == init.SCHLAGART_CHIP) dummystr += "\n chipping";
				else
				  if (init.schlagart == init.SCHLAGART_PUNCH) dummystr += "\n punch";
				else
			  	 if (init.schlagart == init.SCHLAGART_PITCH)
					if (init.schlagernr == 11) dummystr += "\n pitching\n 32 m air ";
					else dummystr += "\n pitching\n 38 m air ";
						else dummystr += "\n"+dummyint+" m air";
			  }
		} 

	// In tourpro mode the label falls back to the bare club name.
	if (init.tourpro == 1)
	dummystr = (string)init.schlagerStr[init.schlagernr];


	// For the driver (club 0), driver item levels 2 and 12 replace the label with the XL or XXL
	// name, overriding any distance.
	if (init.schlagernr == 0)
		{ if (init.PP_itemdriver == 2) dummystr = init.schlagerStr[init.schlagernr]+"\n XL +";
		  else
		  if (init.PP_itemdriver == 12) dummystr = init.schlagerStr[init.schlagernr]+"\n XXL +++";}

   	// Until sandblinkendetime has passed, the label turns green in the phases where blinken is
   	// false, which makes it flash.
   	if (   sandblinkendetime > currenttime )
		{
		if (!init.blinken) GUI.contentColor = Color.green;
		}
		else
			GUI.contentColor = Color.white;

	if (GUI.Button( new Rect	(x0b,(init.buttonhohe*5)-1,init.buttonbreite,init.buttonhohe)
						,dummystr ))	init.menunr = init.MENU_SCHLAGERWAHL;

	GUI.contentColor = Color.white;
	// Opening the menu resets debugcounter, so the DEBUG taps must all fall within one menu visit.
	if (GUI.Button( new Rect	(x0b,init.buttonhohe*6,init.buttonbreite,init.buttonhohe)
						,"Menu" ))
		{
			init.menunr = init.MENU_MAIN;
			debugcounter = 0;
		}


	// The help close button exists only near the tee (teeentfernung below 5). Setting every help
	// coordinate to -1 also stops the help arrows drawn near the end of this method.
	if (init.helpstr != string.Empty)
	{
		if (init.teeentfernung < 5)
		{
		if (GUI.Button( new Rect(x0b,1 + init.yzeilenabstand*10 ,init.buttonbreite,init.buttonhohe/2) , "close") )
				{
				init.helpstr = string.Empty;
				init.helpx = -1;
				init.helpy = -1;
				init.helpx2 = -1;
				init.helpy2 = -1;
				init.helpzahlblink = -1;
				}
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.white;
		// The close icon is drawn as a label over the right end of the button.
		GUI.Label(new Rect(x0b+init.buttonbreite-init.pfeilbildbreite,1 + init.yzeilenabstand*10,init.pfeilbildbreite,init.pfeilbildbreite), closerottexture );
		}
	}    
	else
	if (init.showgridbutton)			// job mit green reader
	{
	// The green reader button is shown only when no help text is displayed; it toggles the grid.
	if (GUI.Button(new Rect(x0b,init.buttonhohe*4,init.buttonbreite,init.buttonhohe), "Green\nReader" ))
		{
		if (init.showgrid == false) init.showgrid = true;
		else init.showgrid = false;
		}
	}

	// The ghost camera toggle appears only when gosttest is above 0 and flips gostcam between 0
	// and 1.
	if (init.gosttest > 0)
	{if (init.gostcam == 0) dummystr = "Ghost Cam\n is OFF"; else dummystr = "Ghost Cam\n is ON";

	if (GUI.Button(new Rect(x0b,init.buttonhohe*3,init.buttonbreite,init.buttonhohe), dummystr ))
		{
		if (init.gostcam == 0) init.gostcam = 1; else init.gostcam = 0;
		}
	}


	// Zoom switches between 1 and 1.5, using 1.3 as the dividing value, and is applied at once
	// through set_cam_einstellungen.
	if (init.camerazoom < 1.3f) dummystr = "1 x";
	else dummystr = "1.5 x";

	if (GUI.Button( new Rect(init.buttonbreite+2,init.buttonhohe*7-init.smallbuttonhohe,init.smallbuttonbreite,init.smallbuttonhohe) , dummystr ))
		{
		if (init.camerazoom < 1.3f) init.camerazoom = 1.5f;
		else init.camerazoom = 1;
		set_cam_einstellungen();
		}


	// The shot-type button cycles full, chip, then pitch for clubs above 10 other than
	// SCHLAGERMAX, punch for clubs 3 to 10, and back to full for the rest. Pitch and punch return
	// to full. Club 5 goes full, chip, punch, full; club 1 goes full, chip, full.
	if (init.schlagart == init.SCHLAGART_CHIP)
		{
		GUI.backgroundColor = Color.red;
		GUI.contentColor = Color.red;

		// Each branch sets schlagerdata to a negative value: -3 on entering chip, -2 on leaving
		// pitch, -1 otherwise.
		if (GUI.Button( new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.smallbuttonbreite,init.smallbuttonhohe), "chip"))
		   if ( init.schlagernr > 10 && init.schlagernr != init.SCHLAGERMAX) 
			{
			init.schlagart			= init.SCHLAGART_PITCH;
			init.schlagerdata		= -1;
			}
		   else		
		   if (init.schlagernr > 2 && init.schlagernr < 11) 
			{
			init.schlagart			= init.SCHLAGART_PUNCH;
			init.schlagerdata		= -1;
			}
		   else		
			{
			init.schlagart			= init.SCHLAGART_FULL;
			init.schlagerdata		= -1;
			}

		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.white;
		// The button color shows the current shot type, and a green lamp marks every type other
		// than full.
		GUI.Label( new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.lampebildbreite,init.lampebildbreite), lampegreentexture);
		}
	   else
	   if (init.schlagart == init.SCHLAGART_PITCH)
		{
		GUI.backgroundColor = Color.yellow;
		GUI.contentColor = Color.yellow;

		if (GUI.Button( new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.smallbuttonbreite,init.smallbuttonhohe), "pitch"))
			{
			init.schlagart			= init.SCHLAGART_FULL;
			init.schlagerdata		= -2;
			}
		GUI.Label(new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.lampebildbreite,init.lampebildbreite), lampegreentexture);
		}
	   else
	   if (init.schlagart == init.SCHLAGART_PUNCH)
		{
		GUI.backgroundColor = Color.cyan;
		GUI.contentColor = Color.cyan;

		if (GUI.Button( new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.smallbuttonbreite,init.smallbuttonhohe), "punch"))
			{
			init.schlagart			= init.SCHLAGART_FULL;
			init.schlagerdata		= -1;
			}
		GUI.Label(new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.lampebildbreite,init.lampebildbreite), lampegreentexture);
		}
		else
		{
		if (GUI.Button( new Rect(init.xu1action,init.devicehohe-init.pannelrand-init.smallbuttonhohe,init.smallbuttonbreite,init.smallbuttonhohe), "full"))
			{
			init.schlagart			= init.SCHLAGART_CHIP;
			init.schlagerdata		= -3;
			}
		}
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.white;

		// Test buttons follow. "move" switches the aim drag into moving the ball, shown by a black
		// or green lamp.
		if ( init.testbutton_move )
		{
		x0 = x0b;
		y0 = init.buttonhohe;
		if (GUI.Button( new Rect(x0,y0 ,init.buttonbreite,init.buttonhohe/2) , "move"))
			{
			if (init.moveplayer == false) init.moveplayer = true;
 			else init.moveplayer = false;
			}

		if (init.moveplayer == false)
			GUI.Label(new Rect(x0,y0,init.lampebildbreite,init.lampebildbreite), lampeblacktexture );
		else GUI.Label(new Rect(x0,y0,init.lampebildbreite,init.lampebildbreite), lampegreentexture );
		}

		if ( init.testbutton_penalty )
		{
		x0 = x0b;
		y0 = init.buttonhohe*3;
		if (GUI.Button( new Rect(x0,y0 ,init.buttonbreite,init.buttonhohe) , "nexthole\n penalty"))
			{
			// The penalty toggles between 0 and 15 strokes, used by the give-up button in the
			// menu.
			if (init.giveup_hole_penalty == 0) init.giveup_hole_penalty = 15;
			else init.giveup_hole_penalty = 0;
			}
		if (init.giveup_hole_penalty == 0)
			GUI.Label(new Rect(x0,y0,init.lampebildbreite,init.lampebildbreite), lampeblacktexture );
		else GUI.Label(new Rect(x0,y0,init.lampebildbreite,init.lampebildbreite), lampegreentexture );
		}

		if ( init.testbutton_100 )
		{
		if (GUI.Button( new Rect(x0b,init.buttonhohe*2 ,init.buttonbreite,init.buttonhohe/2) , "??"))
			{
			}
		} 

		if ( init.testbutton_flag )
		{
		if (GUI.Button( new Rect(x0b,init.buttonhohe*2.5f ,init.buttonbreite,init.buttonhohe/2) , "goto 18"))
			{
			// Sets hole number 17 and then calls hilf_letztes_loch, the same call the give-up and
			// scoreboard-continue paths make to leave a hole.
			init.lochnr = 17;
			hilf_letztes_loch();
			}
		}

	   // The flyby hint shows only on hole 1; the next press clears helimode and so removes it.
	   if (init.helimode == 1 && init.lochnr == 1)
		{
		GUI.contentColor = Color.red;
		GUI.Label(new Rect(init.buttoncenterx,init.buttonhohe*6,init.fontlange10*2,init.yzeilenabstand),"tap to end flyby");
		}
	}
	}


	if (init.menunr == init.MENU_MAIN)
	{
	GUI.contentColor = Color.grey;	
	// When test mode is off, the sixth tap (debugcounter above 5) turns it on and returns to play.
	// When it is on, one tap turns it off. set_testmode runs after every tap, including taps that
	// only count.
	if (GUI.Button( new Rect(x0b, 1,init.buttonbreite,init.buttonhohe), "DEBUG"))
		{

		if (init.testmode == 0)
			{
			debugcounter++;
			if (debugcounter > 5)
				{
				zt(10,"");
				init.testmode = 1;
				debugcounter = 0;
				init.menunr = init.MENU_START;
				// testfpstime is moved two seconds ahead each time play resumes from a menu.
				testfpstime = currenttime +2;
				}
			}
			else
			{
			init.testmode = 0;
			init.menunr = init.MENU_START;
			testfpstime = currenttime +2;
			}
		set_testmode();
		}

	GUI.contentColor = Color.white;
	// The penalty shown matches giveup_hole_penalty, which can be 0. On the last hole the button
	// gives up the game, and academy mode offers a plain next hole.
	if (init.lochnr < init.lochmax)
		dummystr = "give up\n Hole (+"+init.giveup_hole_penalty+")";
	else
		dummystr = "give up\n Game (+"+init.giveup_hole_penalty+")";

	if (init.academymode == 1)
		if (init.lochnr < init.lochmax)
			dummystr = "next\n Hole";
		else
			dummystr = "give up\n Game";

	if (GUI.Button( new Rect(x0b,init.buttonhohe*5,init.buttonbreite,init.buttonhohe), dummystr ))
		{
		// The penalty strokes are added before leaving the hole. With ghosts on, the ghost score
		// becomes par plus Random.Range(0, PP_gost+1) - 1. Since the int upper bound is exclusive,
		// PP_gost 2 on a par 4 gives 3 to 5.
		init_scoreboard.add_hits(init.lochnr,init.giveup_hole_penalty);
		if (init.PP_gost > 0)								//set gosthits
		{
			dummyint = (int)init_scoreboard.gosthits[init.lochnr];			//normalgosthits
			dummyint2 = (int)init_scoreboard.par[init.lochnr];			// par
			dummyint2 += UnityEngine.Random.Range(0,init.PP_gost+1) -1;
			if (dummyint2 > dummyint)						//nur schlechter einen
			     init_scoreboard.set_gosthits(init.lochnr,dummyint2);
		}
		// In a tournament the other players' results for this hole are computed before the hole is
		// left.
		if (init.PP_tournr > 0) tour.tour_rechnen();		//the others play this hole too
		hilf_letztes_loch();
		}

	if (GUI.Button( new Rect(x0b,init.buttonhohe*3,init.buttonbreite,init.buttonhohe), "unplayable\ngo back\nto Tee" ))
		{
		// Without a tee object this returns from the whole method, so nothing else is drawn in
		// this call.
		if (!target_tee) return;
		// Going back to the tee costs one stroke, then resets the ball, camera, hand and aim
		// pointer, and resumes play.
		init_scoreboard.add_hits(init.lochnr,1);	//stroke penalty
		set_ball_to_tee();
		ResetBallKameraWinkel_LookToFlag();
		set_hand_to_ball();
		reset_topzeiger();
		init.menunr = init.MENU_START;
		testfpstime = currenttime +2;
		}

	// Outside academy mode, Score hides the swing panel and top camera and opens the intermediate
	// scoreboard. In a tournament the ranking is first sorted up to the previous hole.
	if (init.academymode == 0)
	   if (GUI.Button( new Rect(x0b,init.buttonhohe*4,init.buttonbreite,init.buttonhohe), "Score"))
		{
			init.zeigeschwungpannel = false;
			schwungpannelObject.SetActive(init.zeigeschwungpannel);			

			init.zeigetopcam = false;
			target_topcam.gameObject.SetActive(init.zeigetopcam);
			
			init.menunr = init.MENU_ZWISCHENSCOREBOARD;

			if (init.PP_tournr > 0) tour.tour_sortieren(init.lochnr-1);

			init.zeigescoreboard = true;
			scoreboardObject.SetActive(init.zeigescoreboard);

		}




	GUI.backgroundColor = Color.green;
	GUI.contentColor = init.f_orange;
	if (GUI.Button(new Rect(x0b,init.buttonhohe*6,init.buttonbreite,init.buttonhohe), "\nCONTINUE\nGAME") )
		{
		init.menunr = init.MENU_START;
		testfpstime = currenttime +2;
		}
	GUI.backgroundColor = Color.white;
	GUI.contentColor = Color.white;
	// Icons are drawn as labels right-aligned on their button: x0b + buttonbreite -
	// pfeilbildbreite.
	dummy = x0b+init.buttonbreite-init.pfeilbildbreite;
	GUI.Label(new Rect(dummy,init.buttonhohe*6,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture );

	GUI.backgroundColor = Color.red;
	// END GAME only sets the alert; the confirmation appears in the next call and blocks
	// everything else.
	if (GUI.Button(new Rect(x0b,init.buttonhohe*1,init.buttonbreite,init.buttonhohe), "END GAME") )

		alertnr = ALERT_ENDGAME;
	GUI.backgroundColor = Color.white;
	GUI.contentColor = Color.white;
	dummy = x0b+init.buttonbreite-init.pfeilbildbreite;
	GUI.Label(new Rect(dummy,init.buttonhohe*1,init.pfeilbildbreite,init.pfeilbildbreite), enderottexture );

	GUI.contentColor = Color.white;	
	if (GUI.Button( new Rect(x0b, init.buttonhohe*2,init.buttonbreite,init.buttonhohe), "SETTINGS"))
		{
		init.zeigeschwungpannel = false;
		schwungpannelObject.SetActive(init.zeigeschwungpannel);

		init.menunr = init.MENU_SETTINGS;
		// Settings are told to return to play (MENU_START), not to this menu.
		init.gobacktomenunr = init.MENU_START;
		}
	GUI.backgroundColor = Color.white;
	GUI.contentColor = Color.white;
	dummy = x0b+init.buttonbreite-init.pfeilbildbreite;
	GUI.Label(new Rect(dummy,init.buttonhohe*2,init.pfeilbildbreite,init.pfeilbildbreite), settingsbluetexture );


	}

	  if (init.menunr == init.MENU_FLY)
	  {
	    // During flight the pointer x is classed as 1 for the swing zone, 2 for the backspin strip
	    // between x0backspin and the swing zone, and 0 elsewhere, mirrored for left-handers.
	    dummyint = 0;			//empty
	   if (init.PP_lefthand == 0)
		{
	    if(!(Event.current.mousePosition.x <= init.x1action)) dummyint					 = 1;
	    else
	    if(!(Event.current.mousePosition.x <= init.x0backspin)) dummyint				 = 2;
		}
	   else
		{
	    if(!(Event.current.mousePosition.x >= init.x0action)) dummyint					 = 1;
	    else
	    if(!(Event.current.mousePosition.x >= init.x1backspin)) dummyint				 = 2;
		}

	    if (dummyint == 1)
		{
	    if (Event.current.type == EventType.MouseDrag)
		{
		maus_currentXY = Event.current.mousePosition;
		// Dragging in the swing zone sets anischwung to dy / schwungzoom, floored at -120.
		// Dragging 300 px up with schwungzoom 2 gives -150, which becomes -120.
		anischwung = (maus_currentXY.y - maus_startXY.y)/init.schwungzoom;
		if (!(anischwung >= -120)) anischwung = -120;
		}
	    }
	    else
	    if (dummyint == 2)
		{
	    // While allowbackspinstart is set, each tap in the strip adds 1.15 backspin when below
	    // y0backspinball and subtracts 1.15 when above. The value is held within the club's
	    // backspin and topspin limits. A maximum of 3.0 is reached by 1.15, 2.3, then 3.45 clamped
	    // to 3.0.
	    if (Event.current.type == EventType.MouseDown)
		{
		if (allowbackspinstart)
			{
			maus_currentXY = Event.current.mousePosition;
			dummy2 = (float)init.schlagerbackspinmax[init.schlagernr];
			dummy3 = (float)init.schlagertopspinmax[init.schlagernr];

			if (maus_currentXY.y > init.y0backspinball)		// back spin
				{
				backspin  += 1.15f;
				if (backspin > dummy2) backspin = dummy2;
				}
			else						// top spin
				{
				backspin -= 1.15f;
				if (backspin < dummy3) backspin = dummy3;
				}
					
			}
		}
		}

	    else
	    if (Event.current.type == EventType.MouseDown)
		{
		maus_startXY = Event.current.mousePosition;
		if (init.camview != init.CAMVIEWMODE_FOLLOW)
			{
			init.followstartzeitpunkt			= currenttime;
			init.camview				= init.CAMVIEWMODE_FOLLOW;
			Kamera.viewheight			= Kamera.viewheightfly;
			set_cam_einstellungen();
		    	set_cam_pretilt();
			}
		else
		   {
				if (init.camrotation_startzeit < 0.1f)	// only one time per startzeit
				     {
				     init.allowrotation			= 1;
				     init.camrotation_startzeit		= currenttime;
				     init.camrotation_speed			= 1;
				     }
		   }
		}

	if (init.ballmode == init.BALLMODE_FLIEG && init.testbutton_stop)
	{ //physikButton
     // Setting the components one at a time leaves the velocity at zero on all three axes.
     if (	GUI.Button(  new Rect(init.buttonbreite*1.5f,init.buttonhohe*6.5f,init.buttonbreite,init.buttonhohe/2) , "t_STOP") )
		{
		rigidbody.velocity	= new Vector3(0, rigidbody.velocity.y, rigidbody.velocity.z);
		rigidbody.velocity	= new Vector3(rigidbody.velocity.x, 0, rigidbody.velocity.z);
		rigidbody.velocity	= new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0);
		}
	}
				
	  }

	  if (init.menunr == init.MENU_GESTOPPT)
	  {
	    // weiter marks that the next shot should be prepared at the end of this block. The shot
	    // type returns to full on every call in this state.
	    weiter = false;
	    init.schlagart = init.SCHLAGART_FULL;
	    init.schlagerdata = -1;

	    // After holing out, the sound depends on strokes minus par, from +3 down to -2, and plays
	    // one second later. Any other difference sets nextaudioplaytime to 0. Five strokes on a
	    // par 4 give +1 and SOUND_B.
	    if (init.ballmode == init.BALLMODE_HOLEDIN)
		{
		    showslice 			= false;
		    init.allowrotation 		= 0;
		    nextaudioplaytime		= currenttime+1;
			dummyint		= (int)init_scoreboard.hits[init.lochnr];
		    	dummyint2		= (int)init_scoreboard.par[init.lochnr];
			dummyint 		= dummyint - dummyint2;
			if (dummyint == 3)
				nextaudioclipnr	= SOUND_B3;
			else
			if (dummyint == 2)
				nextaudioclipnr	= SOUND_B2;
			else
			if (dummyint == 1)
				nextaudioclipnr	= SOUND_B;
			else
			if (dummyint == 0)
				nextaudioclipnr	= SOUND_PAR;
			else
			if (dummyint == -1)
				nextaudioclipnr	= SOUND_BIR;
			else
			if (dummyint == -2)
				nextaudioclipnr	= SOUND_EAG;
			else
				nextaudioplaytime =0;

		// goto Scoreboard
		
		dummyint = 1;
		// The scoreboard switch always runs here. Because the scoreboard block below is a separate
		// if, it is handled in this same call.
		if (dummyint == 1)
		{
			init.zeigeschwungpannel = false;
			schwungpannelObject.SetActive(init.zeigeschwungpannel);

			init.zeigetopcam		= false;
			target_topcam.gameObject.SetActive(init.zeigetopcam);
		
			init.camview = init.CAMVIEWMODE_FOLLOW;	
			init.menunr = init.MENU_SCOREBOARD;
		
			init.zeigescoreboard = true;
			scoreboardObject.SetActive(init.zeigescoreboard);
	  
			if (init.PP_tournr > 0)
				tour.tour_rechnen();
		}
		
		
		}
		else
		if (init.ballmode == init.BALLMODE_OUT)
		{
			// The out button text depends on reasonforout: rock, out cube or minimum level, and
			// anything else. Each costs one stroke, takes the ground height under the current
			// transform and clears the reason.
			if (init.reasonforout == init.ART_ROCK)
			{
				if (GUI.Button( new Rect((init.devicebreite-init.buttonbreite)/2,(init.devicehohe-init.buttonhohe)/2,init.buttonbreite,init.buttonhohe), "CLIMBING?"))
                                {
				    weiter = true;
				    init_scoreboard.add_hits(init.lochnr,1);
				    init.bodenhohe = rwterrain.SampleHeight(transform.position);
				    init.reasonforout = 0;
				}
			}
			else
				if ((init.reasonforout == init.ART_OUTCUBE) || (init.reasonforout == init.ART_OUTMINIMUMLEVEL))
				{
					if (GUI.Button( new Rect((init.devicebreite-init.buttonbreite)/2,(init.devicehohe-init.buttonhohe)/2,init.buttonbreite,init.buttonhohe), "OUT"))
					    {
					    weiter = true;
						init_scoreboard.add_hits(init.lochnr,1);
						init.bodenhohe = rwterrain.SampleHeight(transform.position);
					    init.reasonforout = 0;
					    }
				}
				else
				if (GUI.Button( new Rect((init.devicebreite-init.buttonbreite)/2,(init.devicehohe-init.buttonhohe)/2,init.buttonbreite,init.buttonhohe), "FISHING?"))
					    {
					    weiter = true;
						init_scoreboard.add_hits(init.lochnr,1);
						init.bodenhohe = rwterrain.SampleHeight(transform.position);
					    init.reasonforout = 0;
					    }
		}
		else
		{
		// For a ball at rest normally, realistic mode allows camera rotation, and the rotation
		// start is recorded only once.
		if (init.PP_rotatecamview == 0)		//realistics mode
				init.allowrotation			= 1;
		    if (init.camrotation_startzeit < 0.1f)	// only one time per startzeit
			{
			init.camrotation_startzeit		= currenttime;
			init.camrotation_speed			= 1;
			}
		// With mulligans off, or in a tournament, and outside academy mode, play continues by
		// itself once autocontinue_zeit has passed. A value of 0.1 or less counts as not set.
		// Otherwise a CONTINUE button is shown.
		if ((init.PP_mulligan == 0 || init.PP_tournr > 0) && init.academymode == 0)
		{
			if (autocontinue_zeit > 0.1 &&  autocontinue_zeit < currenttime)
					weiter = true;
		}
		else
			if (GUI.Button( new Rect(init.buttoncenterx,init.buttoncentery,init.buttonbreite,init.buttonhohe), "CONTINUE"))
					weiter = true;

		// On hole 1, before the third stroke and only in swing mode 1, a three-line hint is drawn
		// next to the swing panel. Each line is drawn twice: a black copy offset by tschatten,
		// then white on top.
		if (init.lochnr == 1)
		  {
		  dummyint = (int)init_scoreboard.hits[init.lochnr];
		  if (dummyint < 3)
		     {
		     if (init.PP_lefthand == 0) x0 = (int)(init.x0schwungpannel+init.boardrand-init.fontlange10*1.95f);
		     	else x0 = init.x0action;
		     if (init.PP_swingmode == 1)
		     {
		     GUI.contentColor = Color.black;
		     GUI.Label(new Rect(x0+init.tschatten,init.buttonhohe+init.tschatten ,init.buttonbreite*3,init.yzeilenabstand*2),
				"Your BackSwingMaximum>");
		     GUI.contentColor = Color.white;
		     GUI.Label(new Rect(x0,init.buttonhohe ,init.buttonbreite*3,init.yzeilenabstand*2),
				"Your BackSwingMaximum>");
		     zeilenoffset=init.yzeilenabstand;
		     GUI.contentColor = Color.black;
		     GUI.Label(new Rect(x0+init.tschatten,init.buttonhohe+zeilenoffset+init.tschatten ,init.buttonbreite*3,init.yzeilenabstand),
				"and your DownSwingSpeed>");
		     GUI.contentColor = Color.white;
		     GUI.Label(new Rect(x0,init.buttonhohe+zeilenoffset ,init.buttonbreite*3,init.yzeilenabstand),
				"and your DownSwingSpeed>");
		     zeilenoffset +=init.yzeilenabstand;
					if (init.PP_lefthand == 0) dummystr = "gives this Shotpower>";
					else dummystr		= "<gives this Shotpower";
		     GUI.contentColor = Color.black;
		     GUI.Label(new Rect(x0+init.tschatten,init.buttonhohe+zeilenoffset+init.tschatten ,init.buttonbreite*3,init.yzeilenabstand),
				dummystr);
		     GUI.contentColor = Color.white;
		     GUI.Label(new Rect(x0,init.buttonhohe+zeilenoffset ,init.buttonbreite*3,init.yzeilenabstand),
				dummystr);
		     }
		}}
		// By operator precedence this reads (no tournament and mulligans on) or academy mode. The
		// stroke is taken back and the ball returns to the shot start x/z. Its height comes from
		// the terrain under the current transform.
		if (init.PP_tournr == 0 && init.PP_mulligan == 1 || init.academymode == 1)
		{
			if (init.academymode == 1) dummystr = "TRY AGAIN"; else dummystr = "MULLIGAN";
		    if (GUI.Button( new Rect(init.buttonbreite,init.buttonhohe*6,init.buttonbreite,init.buttonhohe), dummystr))
					{
					weiter = true;
					init_scoreboard.add_mulligan_remove_hit(init.lochnr);
					ballparkx = init.ballstartx;
					ballparkz = init.ballstartz;
					init.bodenhohe = rwterrain.SampleHeight(transform.position);
					ballparky = init.bodenhohe;
					rigidbody.position	= new Vector3(ballparkx, rigidbody.position.y, rigidbody.position.z);
					rigidbody.position	= new Vector3(rigidbody.position.x, ballparky, rigidbody.position.z);
					rigidbody.position	= new Vector3(rigidbody.position.x, rigidbody.position.y, ballparkz);
					}
		}
		}

	  if (weiter)
		{
		ResetBallKameraWinkel_LookToFlag();
		showslice = false;
		set_hand_to_ball();
		reset_topzeiger();

		init.zeigetopcam				= false;
		target_topcam.gameObject.SetActive(init.zeigetopcam);			

		init.camview = init.CAMVIEWMODE_FOLLOW;

		// When the shot is prepared on the green, strokes minus par picks the putt text. With 2
		// strokes on a par 4 the difference is -2, giving the birdie text. The green reader button
		// is enabled, and the grid turns on automatically when PP_greengridauto is 1.
		if	(surfaceIndex == init.ART_GREEN)	//putt	
		      {
			dummyint		= (int)init_scoreboard.hits[init.lochnr] -
				(int)init_scoreboard.par[init.lochnr];
			if (dummyint == 0)
				dummystr = "BOGEY PUTT";
			else
			if (dummyint == -1)
				dummystr = "PUTTING for PAR";
			else
			if (dummyint == -2)
				dummystr = "PUTTING for BIRDIE";
			else
			if (dummyint == -3)
				dummystr = "PUTTING for EAGLE";
			else
				dummystr = " ";

			bigtext1.color	= init.f_orange;
			bigtext1.text	= bigtext2.text = dummystr;
			bigtextendetime =0;		//stays until ball start
			init.showgridbutton = true;	// green reader on the green
			if (init.PP_greengridauto == 1) init.showgrid = true;
		     }
		}
	  }

	  if (init.menunr == init.MENU_SCOREBOARD || init.menunr == init.MENU_ZWISCHENSCOREBOARD)
		{

		// The tournament check comes after GUI.Button, so this button is drawn before hole 17 even
		// outside tournaments but acts only in one.
		if (init.cheattou == 1 && init.lochnr < 17)
			if (GUI.Button( new Rect(0,0,init.buttonbreite*2,init.buttonhohe), "cheattou goto"+(init.lochnr+1)) && init.PP_tournr > 0)
			{
			  init_scoreboard.hits[1]=3;
			  ++init.lochnr;
			  init_scoreboard.hits[init.lochnr]=4;
			  tour.tour_rechnen();
			}

	     // In academy mode the short-circuit skips the button, and this branch runs on every call.
	     if (init.academymode == 1 || GUI.Button( new Rect(init.devicebreite-init.buttonbreite-init.boardrand*2,init.buttonhohe*6-init.boardrand*2,init.buttonbreite,init.buttonhohe), "CONTINUE"))

			{

			// A winner takes two presses: the first shows winnerObject, plays the sound and sets
			// zeigeinfonr to 100. The next press sees 100 and clears the winner, so the board
			// closes.
			if (init.zeigeinfonr == 100)
				{
				init.zeigeinfonr = 0;
				init.zeigewinner = false;
				}

			if (init.zeigewinner)
				{
				winnerObject.SetActive(init.zeigewinner);
				init.zeigeinfonr = 100;
				audio.clip = soundablauskurz;
				audio.volume = 1f;
				audio.Play();			
				}
			else
				{
				init.zeigescoreboard = false;
				scoreboardObject.SetActive(init.zeigescoreboard);
				init.zeigewinner = false;
				winnerObject.SetActive(init.zeigewinner);

				init.zeigeschwungpannel = true;
				schwungpannelObject.SetActive(init.zeigeschwungpannel);

			// After the end-of-hole board the hole is left; the intermediate board returns
			// straight to play.
			if (init.menunr == init.MENU_SCOREBOARD) hilf_letztes_loch();
			else init.menunr = init.MENU_START;
			testfpstime = currenttime +2;
				}
			}
		}
	  if (init.menunr == init.MENU_SCHLAGERWAHL)          menusub_schlagerwahl();
	  if (init.menunr == init.MENU_INTRO)                 menusub_intro();
	  if (init.menunr == init.MENU_INTRO_LOCHWAHL)       menusub_intro_lochwahl();
 	  if (init.menunr == init.MENU_INTRO_TOURWAHL)        menusub_intro_tourwahl();
 	  // The short-game selection uses the tour selection screen.
 	  if (init.menunr == init.MENU_INTRO_SHORTGAMEWAHL)	menusub_intro_tourwahl();
	  if (init.menunr == init.MENU_SETTINGS)              menusub_settings();
	  if (init.menunr == init.MENU_FINISHED)              menusub_finished();

	  // These displays run in every menu. Only an alert or the missing-tee return skips them.
	  anzeige();

	if (init.zeigeschwungpannel)anzeige_schwungpannel();

	GUI.contentColor = Color.white;

	// Help arrows appear only near the tee with the ball still on it, and only in the blink phase.
	// Each arrow's bottom-right corner sits at its help point, and the second arrow only when
	// helpx2 is set.
	if (init.teeentfernung < 5)
	if (init.helpx > 0)
	    if (init.ballmode == init.BALLMODE_TEE)
		if (init.blinken)
		 {
		GUI.Label(new Rect(init.helpx-init.backspinpfeilbreite,init.helpy-init.backspinpfeilbreite,
				init.backspinpfeilbreite, init.backspinpfeilbreite), pfeiltexturehelp315 );

		if (init.helpx2 > 0)
			GUI.Label(new Rect(init.helpx2-init.backspinpfeilbreite,init.helpy2-init.backspinpfeilbreite,
					init.backspinpfeilbreite, init.backspinpfeilbreite), pfeiltexturehelp315 );
		 }


	// Drawn after the shared displays, so the info screen lies on top of them.
	if (init.menunr == init.MENU_INFO)     menusub_info();

	golfer();
	zielstange();
	}
}
