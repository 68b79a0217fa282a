/*
 * Draws two immediate-mode GUI screens for the Steuerung class. The first is a paged help
 * walkthrough keyed by init.zeigeinfonr, and the second is the club selection grid. menusub_info
 * sets scoreboard and swing-panel visibility flags for the current page and draws example slice
 * images and labels. It then pushes those flags to the scene objects and draws the buttons that
 * move between pages, returning to the intro menu when the walkthrough ends. menusub_schlagerwahl
 * limits useful clubs by the ball's surface, labels each club button with its range, and on a
 * click stores the club and switches to MENU_START. Both use GUI.Button/GUI.Label, so they only
 * work while Unity is running OnGUI, and they share the class fields dummy, dummystr and dummyint
 * as scratch values.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour {

//#################################################################################
// toggles den infomodus


public virtual void  menusub_info (){

    // Steps init.sliceinfo through -1, 0, 1 and back to -1, changing at most once every two
    // seconds. The next switch time is truncated to an int, so currenttime 10.7 schedules the next
    // step at 12.
    if (init.sliceinfozeitpunkt < currenttime) {
        init.sliceinfozeitpunkt = ((int)(currenttime+2));
        init.sliceinfo++;
        if (init.sliceinfo > 1) init.sliceinfo = -1;
    }
    // The text matches the cycle value and is only drawn on pages 3 to 6.
    if (init.sliceinfo == 1) dummystr = "Hook\nball turns left";
    else if (init.sliceinfo == 0) dummystr = "Straight";
    else dummystr = "Slice\nball turns right";
	// These pages hide the swing panel and reset backspin. Page 10 is listed here and also has its
	// own block further down. That later block runs afterwards and switches the wind target back
	// on.
	if (init.zeigeinfonr == 1 || init.zeigeinfonr == 7 || init.zeigeinfonr == 8 || init.zeigeinfonr == 10 || init.zeigeinfonr == 11 || init.zeigeinfonr == 12 || init.zeigeinfonr == 13 || init.zeigeinfonr == 51) {


// # Kamera Höhe auf Tee-Höhe
		Kamera.viewheight = Kamera.viewheighttee;

		init.zeigescoreboard = true;
		init.zeigeschwungpannel = false;
		init.zeigeschwungpannelinfo = false;

		backspin = 0;
		allowbackspinstart = false;

		// x0 is the left edge of the navigation button column, placed against the right screen
		// border when no swing panel is shown.
		x0 = init.devicebreite - init.buttonbreite- init.boardrand*2;
        target_wind.gameObject.SetActive(false);

    }
    
	if (init.zeigeinfonr == 2) {


        // Page 2 shows the panel together with its info overlay.
        schwungpannelObject.GetComponent<GUITexture>().color = init.f_spblau;
		init.zeigescoreboard = true;
		init.zeigeschwungpannel = true;
		init.zeigeschwungpannelinfo = true;

		x0 = init.x1action - init.buttonbreite- init.boardrand*2;

		// Marking the version info as read is what makes the close button on page 1 appear.
		if (init.PP_versioninforeaded != init.versioninfo) init.PP_versioninforeaded = init.versioninfo;

	}

	// Pages 3 to 6 share one layout and differ in panel colour and number of slice images.
	if (init.zeigeinfonr == 3) {

		schwungpannelObject.GetComponent<GUITexture>().color = init.f_spgrun;
		init.zeigescoreboard = true;
		init.zeigeschwungpannel = true;
		init.zeigeschwungpannelinfo = false;

        GUI.contentColor = Color.white;


        // For left-handed play the images move to 70% of the panel's right edge.
        if (init.PP_lefthand == 0) x0 = ((int)(init.x0ausholen + init.slicebildbreitehalbe));
	    else x0 = ((int)(init.x1schwungpannel*.7f));
        y0 = ((int)(init.y0ausholen-init.slicebildbreite));

       // dummy shifts the slice images sideways by half a button height per sliceinfo step. It is
       // negative for slice, zero for straight and positive for hook.
       dummy = init.buttonhohe/2*init.sliceinfo;

       GUI.Label(new Rect(init.x0schwungpannel,y0-init.buttonhohe,init.fontlange10, init.yzeilenabstand*2), dummystr);

       // The three images trace the swing path. The top one gets the full offset, the middle one a
       // third of it, and the bottom one none, so the curve bends.
       GUI.Label(new Rect(x0+dummy,y0-init.slicebildbreite,init.slicebildbreite,init.slicebildbreite), slicetexture);
       GUI.Label(new Rect(x0+dummy/3,init.y50ausholen,init.slicebildbreite,init.slicebildbreite), slicetexture);
       GUI.Label(new Rect(x0,init.y100ausholen,init.slicebildbreite,init.slicebildbreite), slicetexture);


        // x0 was borrowed for image placement, so it is set back to the button column before the
        // buttons below use it.
        x0 = init.x1action - init.buttonbreite - init.boardrand * 2;
	}

	if (init.zeigeinfonr == 4) {

		schwungpannelObject.GetComponent<GUITexture>().color = init.f_spgrau;
		init.zeigescoreboard = true;
		init.zeigeschwungpannel = true;
		init.zeigeschwungpannelinfo = false;

        GUI.contentColor = Color.white;


        if (init.PP_lefthand == 0) x0 = ((int)(init.x0ausholen + init.slicebildbreitehalbe));
	    else x0 = ((int)(init.x1schwungpannel*.7f));
        y0 = ((int)(init.y0ausholen-init.slicebildbreite));

       dummy = init.buttonhohe/2*init.sliceinfo;

       GUI.Label(new Rect(init.x0schwungpannel,y0-init.buttonhohe,init.fontlange10, init.yzeilenabstand*2), dummystr);

       GUI.Label(new Rect(x0+dummy,y0-init.slicebildbreite,init.slicebildbreite,init.slicebildbreite), slicetexture);
       // Pages 4 and 5 draw only two images, and neither uses the middle third offset.
       GUI.Label(new Rect(x0,y0,init.slicebildbreite,init.slicebildbreite), slicetexture);

		x0 = init.x1action - init.buttonbreite- init.boardrand*2;
	}

	if (init.zeigeinfonr == 5) {

		schwungpannelObject.GetComponent<GUITexture>().color = init.f_spblau;
		init.zeigescoreboard = true;
		init.zeigeschwungpannel = true;
		init.zeigeschwungpannelinfo = false;

        GUI.contentColor = Color.white;


        if (init.PP_lefthand == 0) x0 = ((int)(init.x0ausholen + init.slicebildbreitehalbe));
	    else x0 = ((int)(init.x1schwungpannel*.7f));
        y0 = ((int)(init.y0ausholen-init.slicebildbreite));

       dummy = init.buttonhohe/2*init.sliceinfo;

       GUI.Label(new Rect(init.x0schwungpannel,y0-init.buttonhohe,init.fontlange10, init.yzeilenabstand*2), dummystr);

       GUI.Label(new Rect(x0+dummy,y0-init.slicebildbreite,init.slicebildbreite,init.slicebildbreite), slicetexture);
       GUI.Label(new Rect(x0,y0,init.slicebildbreite,init.slicebildbreite), slicetexture);

		x0 = init.x1action - init.buttonbreite- init.boardrand*2;
	}

	if (init.zeigeinfonr == 6) {

        schwungpannelObject.GetComponent<GUITexture>().color = init.f_sprot;
		init.zeigescoreboard = true;
		init.zeigeschwungpannel = true;
		init.zeigeschwungpannelinfo = false;

        GUI.contentColor = Color.white;


        if (init.PP_lefthand == 0) x0 = ((int)(init.x0ausholen + init.slicebildbreitehalbe));
	    else x0 = ((int)(init.x1schwungpannel*.7f));
        y0 = ((int)(init.y0ausholen-init.slicebildbreite));

       dummy = init.buttonhohe/2*init.sliceinfo;

       GUI.Label(new Rect(init.x0schwungpannel,y0-init.buttonhohe,init.fontlange10, init.yzeilenabstand*2), dummystr);

       GUI.Label(new Rect(x0+dummy,y0-init.slicebildbreite,init.slicebildbreite,init.slicebildbreite), slicetexture);
       GUI.Label(new Rect(x0+dummy/3,init.y50ausholen,init.slicebildbreite,init.slicebildbreite), slicetexture);
       GUI.Label(new Rect(x0,init.y100ausholen,init.slicebildbreite,init.slicebildbreite), slicetexture);

        x0 = init.x1action - init.buttonbreite- init.boardrand*2;
	}

	// Page 9 demonstrates backspin by giving it a starting value and allowing it at shot start.
	if (init.zeigeinfonr == 9) {

		init.zeigescoreboard = true;
		init.zeigeschwungpannel = false;
		init.zeigeschwungpannelinfo = false;

		backspin = 2.5f;
		allowbackspinstart = true;

		x0 = init.devicebreite - init.buttonbreite- init.boardrand*2;
	}

	// Runs after the shared block above, so for page 10 the wind target ends up active.
	if (init.zeigeinfonr == 10) {

		init.zeigescoreboard = true;
		init.zeigeschwungpannel = false;
		init.zeigeschwungpannelinfo = false;
        target_wind.gameObject.SetActive(true);
		backspin = 0;
		allowbackspinstart = false;

		x0 = init.devicebreite - init.buttonbreite- init.boardrand*2;
	}


	// Pages 14 and 15 fall outside the normal 1 to 13 sequence. They show example power, flag
	// distance and height values on the swing panel.
	if (init.zeigeinfonr == 14 || init.zeigeinfonr == 15) {


        schwungpannelObject.GetComponent<GUITexture>().color = init.f_spblau;
		init.zeigescoreboard = true;
		init.zeigeschwungpannel = true;
		init.zeigeschwungpannelinfo = false;

        GUI.contentColor = Color.white;

        x0 = ((int)(init.x0ausholen + init.slicebildbreitehalbe));
        y0 = ((int)(init.y0ausholen-init.slicebildbreite));

       if (init.zeigeinfonr == 14) {
            schwungmax = 75;
            dummystr = "Power: 75";
            dummystr2 = "FH: +2.5 yd";
        }
        else {
            // Page 15 also shows the deep-rough ground image and stores its position in
            // init.helpx/helpy.
            schwungmax = 100;
            dummystr = "Power: 100";
            dummystr2 = "FH: -3.0 yd";

            GUI.Label(new Rect(init.x0groundbild,init.y0groundbild,init.groundbildbreite,init.groundbildbreite), groundtexturerough);
            GUI.contentColor = Color.white;
            GUI.Label(new Rect(init.x0groundbildtext,init.y0groundbildtext,init.fontlange10*2, init.yzeilenabstand), "D.Rough-60%");
            init.helpx =((int)init.x0groundbild);
            init.helpy=((int)init.y0groundbild);

        }

        x0 = init.x0schwungpannel+init.textrand;

        GUI.contentColor = Color.yellow;
        GUI.Label(new Rect(x0,init.buttonhohe,init.fontlange10, init.yzeilenabstand), dummystr);

        y0 = ((int)(init.y0schwungpannel + init.buttonhohe * 2 / 3));
        dummystr = "Flag:145.3 yd";
        GUI.contentColor = Color.black;
        // Each text is drawn twice, first in black offset by init.tschatten and then in white, to
        // give it a drop shadow.
        GUI.Label(new Rect(x0+init.tschatten,y0+init.tschatten,init.fontlange10*2, init.yzeilenabstand), dummystr);
        GUI.contentColor = Color.white;
        GUI.Label(new Rect(x0,y0,init.fontlange10*2, init.yzeilenabstand), dummystr);

        y0 = ((int)(init.y0schwungpannel+init.buttonhohe));
        GUI.contentColor = Color.black;
        GUI.Label(new Rect(x0+init.tschatten,y0+init.tschatten,init.fontlange10*2, init.yzeilenabstand), dummystr2);
        GUI.contentColor = Color.white;
       GUI.Label(new Rect(x0,y0,init.fontlange10*2, init.yzeilenabstand), dummystr2);

       x0 = init.x1action - init.buttonbreite- init.boardrand*2;


    }

	// The flags are applied after all page blocks, so the scene objects always match the page
	// drawn this frame.
	scoreboardObject.SetActive(init.zeigescoreboard);

	schwungpannelObject.SetActive(init.zeigeschwungpannel);

	schwungpannelinfoObject.SetActive(init.zeigeschwungpannelinfo);





//switch buttons 
	if (init.zeigeinfonr == 2 || init.zeigeinfonr == 4 || init.zeigeinfonr == 5 || init.zeigeinfonr == 6) {

		// The four swing-page buttons appear on pages 2 to 6, and each page hides the button that
		// leads to itself.
		if (GUI.Button(new Rect(x0,init.buttonhohe*3 - init.boardrand*2 ,init.buttonbreite*1.1f ,init.buttonhohe), "more about\nEasy Swing")) {init.zeigeinfonr=3;}

	}

	if (init.zeigeinfonr == 2 || init.zeigeinfonr == 3 || init.zeigeinfonr == 5 || init.zeigeinfonr == 6) {

		if (GUI.Button(new Rect(x0,init.buttonhohe*2 - init.boardrand*2 ,init.buttonbreite*1.1f ,init.buttonhohe), "more about\n3-Click-Swing")) {init.zeigeinfonr=4;}

	}

	if (init.zeigeinfonr == 2 || init.zeigeinfonr == 3 || init.zeigeinfonr == 4 || init.zeigeinfonr == 6) {

		if (GUI.Button(new Rect(x0,init.buttonhohe*1 - init.boardrand*2 ,init.buttonbreite*1.1f ,init.buttonhohe), "more about\nCustom Swing")) {init.zeigeinfonr=5;}

	}


	if (init.zeigeinfonr == 2 || init.zeigeinfonr == 3 || init.zeigeinfonr == 4 || init.zeigeinfonr == 5) {

        // Without the swing item the button text is grey but still clickable. The colour stays
        // until it is reset below.
        if (init.PP_itemswing == 0) GUI.contentColor=Color.grey;
		if (GUI.Button(new Rect(x0,init.buttonhohe*4 - init.boardrand*2 ,init.buttonbreite*1.1f ,init.buttonhohe), "more about\nIntuitive Swing")) {init.zeigeinfonr=6;}

	}
	GUI.backgroundColor = Color.white;
	GUI.contentColor=Color.white;

	// Setting page 20 does not show a page. The next-info handler below treats it as an immediate
	// click, which ends the walkthrough.
	if (init.zeigeinfonr == 1 && init.PP_versioninforeaded == init.versioninfo) {

        dummyint = (int)(init.devicebreite - init.smallbuttonbreite - init.boardrand * 2);
        if (GUI.Button(new Rect(dummyint, init.boardrand * 2 , init.smallbuttonbreite, init.smallbuttonbreite), " \nclose")) {init.zeigeinfonr=20;}
        GUI.Label(new Rect(dummyint+init.smallbuttonbreite-init.pfeilbildbreite, init.boardrand * 2, init.pfeilbildbreite, init.pfeilbildbreite), closerottexture);
    }

	// Builds the button caption. Pages 7 to 13 are numbered 3 to 9 of 9, and all swing pages 3 to
	// 6 count as step 2; for example, page 10 shows "(6/9)".
	dummyint = init.zeigeinfonr;
	if (dummyint > 20) dummystr = "next info";
	else if (dummyint > 6) dummystr = "next info\n("+(init.zeigeinfonr-4)+"/9)";
	else if (dummyint > 2) dummystr = "next info\n(2/9)"; 
	else  dummystr = "next info\n("+init.zeigeinfonr+"/9)";

	    // On page 20 the || short-circuits, so no button is drawn and the step runs at once. Pages
	    // 2 to 6 jump to 7, and any other page increments. Once the value passes 13 (20 becomes
	    // 21, 14 becomes 15), info mode ends. The panels are reset, the wind target follows
	    // init.zeigewind, and player level and wind are recalculated before going to the intro
	    // menu.
	    if (init.zeigeinfonr == 20 || GUI.Button(new Rect(x0, init.buttonhohe*6 - init.boardrand*2,init.buttonbreite,init.buttonhohe), dummystr)) {
		    	if (init.zeigeinfonr > 1 && init.zeigeinfonr < 7)  init.zeigeinfonr = 7;
				else init.zeigeinfonr++;
				if (init.zeigeinfonr > 13) {init.zeigeinfonr = 0;init.helpx = -1; init.zeigescoreboard = false; scoreboardObject.SetActive(init.zeigescoreboard);init.zeigeschwungpannel = true;schwungpannelObject.SetActive(init.zeigeschwungpannel);init.zeigeschwungpannelinfo = false;schwungpannelinfoObject.SetActive(init.zeigeschwungpannelinfo);target_wind.gameObject.SetActive(init.zeigewind);set_playerlevel();set_level_wind(); init.menunr = init.MENU_INTRO;}
	    }

	// The green arrow marks the next button on pages above 1. On pages 0 and 1 it only shows while
	// init.blinken is true, which makes it flash.
	if (init.zeigeinfonr < 20) if ( init.zeigeinfonr > 1 || init.blinken) GUI.Label(new Rect(x0+init.buttonbreite-init.pfeilbildbreite,init.buttonhohe*6 - init.boardrand*2,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture);//side next info


}

//#################################################################################
public virtual void  menusub_schlagerwahl (){


    // These locals shadow the class fields x0 and y0. Multiplying by PP_lefthand moves the whole
    // grid one button width right for left-handed play.
    int x0 = init.boardrand + init.PP_lefthand * init.buttonbreite;
    int y0 = init.boardrand;
	int clubmin = 0;
	int clubmax = init.SCHLAGERMAX;



	// Driver item values 1 and 11 are promoted to their active states 2 and 12 when this menu
	// opens.
	if (init.PP_itemdriver == 1) init.PP_itemdriver=2;
	else if (init.PP_itemdriver == 11) init.PP_itemdriver=12;

	// Sets the range of club indices that count as useful for the surface. Beach, flat water and
	// bunker allow only 12, green only the last index SCHLAGERMAX, and the tee every index except
	// the last.
	if (surfaceIndex == init.ART_BEACH || surfaceIndex == init.ART_FLATWATER || surfaceIndex == init.ART_BUNKER) {clubmin = 12; clubmax = 12;}
	else if (surfaceIndex == init.ART_DEEPROUGH)  {clubmin = 6; clubmax = 12;}
	else if (surfaceIndex == init.ART_ROCK)  {clubmin = 7; clubmax = 7;}
	else if (surfaceIndex == init.ART_LIGHTROUGH)  {clubmin = 1; clubmax = 12;}
	else if (surfaceIndex == init.ART_GREEN)  {clubmin = init.SCHLAGERMAX; clubmax = init.SCHLAGERMAX;}
	else if (init.liegtauftee) {clubmin = 0; clubmax = init.SCHLAGERMAX-1;}
	else {clubmin = 1; clubmax = init.SCHLAGERMAX;}



// zeichnet die buttons
    for (int i = 0; i <= init.SCHLAGERMAX; i++) {
        // Columns restart at indices 3, 7 and 10. That gives columns of 3, 4, 3 and the rest, each
        // one button width plus a margin further right.
        if (i == 3) {
            x0 = init.buttonbreite + init.PP_lefthand * init.buttonbreite + init.boardrand * 2;
            y0 = init.boardrand;
        }
        if (i == 7) {
            x0 = init.buttonbreite * 2 + init.PP_lefthand * init.buttonbreite + init.boardrand * 3;
            y0 = init.boardrand;
        }
        if (i == 10)
        {
            x0 = init.buttonbreite * 3 + init.PP_lefthand * init.buttonbreite + init.boardrand * 4;
            y0 = init.boardrand;
        }


        dummystr = (string)init.schlagerStr[i];



		// The last index never gets range text. Range text appears only when PP_totalrange is not
		// 0 and PP_yard is not 2.
		if (i < init.SCHLAGERMAX) {//normal Button
			if (init.PP_totalrange != 0 && init.PP_yard != 2) {
							if (init.PP_totalrange == 1) if (init.PP_yard == 1) {
    // In TOTAL mode the text reads roll distance then air distance in brackets, so values 150 and
    // 162 give "162(150) m". When PP_yard is 1 both are multiplied by init.yardf first.
    dummy = (System.Convert.ToSingle(init.schlagerrange105[i]));
    dummyint = (int)(dummy * init.yardf);
    dummy = (System.Convert.ToSingle(init.schlagerrange105roll[i]));
    dummyint2 = (int)(dummy * init.yardf);
    dummystr = dummystr + "\n" + dummyint2 + "(" + dummyint + ") y";
}
							else {
    dummy = (System.Convert.ToSingle(init.schlagerrange105[i]));
    dummyint = (int)(dummy);
    dummy = (System.Convert.ToSingle(init.schlagerrange105roll[i]));
    dummyint2 = (int)(dummy);
    dummystr = dummystr + "\n" + dummyint2 + "(" + dummyint+")" + " m";
}
							else 
							if (init.PP_yard == 1) {
    dummy = (System.Convert.ToSingle(init.schlagerrange105[i]));
    dummyint = (int)(dummy * init.yardf);
    dummystr = dummystr + "\n" + dummyint + " y air";
    }
else {
    dummy = (System.Convert.ToSingle(init.schlagerrange105[i]));
    dummyint = (int)(dummy);
    dummystr = dummystr + "\n" + dummyint + " m air";
}
							} 
		} 
			// The warning applies only below player level 2. The else belongs to the inner if, so
			// useful clubs are set back to white.
			if (init.PP_playerlevel < 2) if (i < clubmin || i > clubmax) {dummystr = dummystr+"\nnot usefull"; GUI.contentColor=Color.red;}
			else GUI.contentColor = Color.white;
			// On the pro tour every hint and warning is dropped and only the plain club name is
			// shown.
			if (init.tourpro == 1) {GUI.contentColor=Color.white;dummystr = (string)init.schlagerStr[i];}
			// Button 0 is labelled with the driver item suffix even on the pro tour.
			if (i==0) 
				if (init.PP_itemdriver == 2) dummystr = init.schlagerStr[i]+"\n XL +";
				else if (init.PP_itemdriver == 12) dummystr = init.schlagerStr[i]+"\n XXL +++";
			// A click stores the club and opens MENU_START. Indices below 11 or equal to
			// SCHLAGERMAX reset the shot type to full with schlagerdata -1, while other indices
			// keep their previous shot settings.
			if (GUI.Button(new Rect(x0, y0, init.buttonbreite, init.buttonhohe*1.4f), dummystr))
                {init.schlagernr = i; init.menunr = init.MENU_START;testfpstime = currenttime+2; if (init.schlagernr < 3 || init.schlagernr == init.SCHLAGERMAX) {init.schlagart = init.SCHLAGART_FULL;init.schlagerdata = -1;} if (init.schlagernr < 11 || init.schlagernr == init.SCHLAGERMAX) {init.schlagart = init.SCHLAGART_FULL;init.schlagerdata = -1;}} 
		// Buttons are 1.4 button heights tall plus a margin.
		y0 = ((int)(y0 + init.buttonhohe * 1.4f + init.boardrand));
	} 


GUI.contentColor = Color.white;
    // The driver item button sits in a fifth column to the right of the club grid.
    x0 = init.buttonbreite * 4 + init.PP_lefthand * init.buttonbreite + init.boardrand * 5;
    y0 = init.boardrand;


// Itemswing button
	if (init.PP_itemdriver==2) {GUI.contentColor = Color.white;dummystr = "XL Driver\n is active";} 
	else if (init.PP_itemdriver==3) {GUI.contentColor = Color.white;dummystr = "OLD Driver\n is active";} 
	else if (init.PP_itemdriver==12) {GUI.contentColor = Color.white;dummystr = "XXL Driver\n is active";} 
	else if (init.PP_itemdriver==13) {GUI.contentColor = Color.white;dummystr = "OLD Driver\n is active";} 
	else {GUI.contentColor = Color.grey;dummystr = "XL Driver\n locked";} 
	// A click only swaps an active driver with its OLD state (2↔3, 12↔13). Any other value, shown
	// as locked, is left unchanged.
	if (GUI.Button(new Rect(x0, y0, init.buttonbreite, init.buttonhohe),  dummystr)) 
	if (init.PP_itemdriver==2) {init.PP_itemdriver=3;} 
	else if (init.PP_itemdriver==3) {init.PP_itemdriver=2;} 
	else if (init.PP_itemdriver==12) {init.PP_itemdriver=13;} 
	else if (init.PP_itemdriver==13) {init.PP_itemdriver=12;} 

// Totalwert Button 
	if (init.PP_totalrange == 0) dummystr = "displayed Clubranges are OFF"; 
	else if (init.PP_totalrange == 1) dummystr = "displayed Clubranges are TOTAL & (AIR) 110%"; 
	else dummystr = "displayed Clubranges are AIR 110%";
	// Later assignments override the range message, so the pro tour text takes precedence over the
	// yard setting.
	if (init.PP_yard == 2) dummystr = "yards & mph are OFF";
	if (init.tourpro == 1) dummystr = "no rangehelp at pro tour";
	GUI.contentColor = Color.red;
	// The status line is drawn in red along the bottom edge of the screen.
	GUI.Label(new Rect(init.buttonbreite*2.1f, init.devicehohe - init.yzeilenabstand, init.fontlange10 * 3, init.yzeilenabstand), dummystr); 
}



//#################################################################################

}
