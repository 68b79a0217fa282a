/*
 * Draws the game's intro menus with Unity's immediate-mode GUI. There are four views: the main
 * intro screen, the hole and ghost selection, the tournament and challenge list, and a medal icon
 * helper. Each method redraws its buttons on every GUI pass. A click changes shared state in init,
 * tour and init_scoreboard, then either switches init.menunr to another view or starts play
 * through goto_next_hole. Before every goto_next_hole call here, init.lochnr is set to one less
 * than the first hole to be played.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	public virtual   void  menusub_intro (){
		
		// Cleared on every pass of the intro screen, so academy mode only stays on after the
		// tutorial button sets it to 1.
		init.academymode = 0;		
		if(init.rwapp>1 && init.course==0)
			target_sonne.rotation = Quaternion.Euler(50,70,0);	
		
		if(GUI.Button(new Rect(x0b,init.buttonhohe*0.7f,init.buttonbreite,init.buttonhohe),"Read Me"))
		{
			init.zeigeinfonr=1;
			init.menunr=init.MENU_INFO;
		}		
		if(GUI.Button(new Rect(x0b,init.buttonhohe*1.7f,init.buttonbreite,init.buttonhohe),"SETTINGS"))
		{
			init.zeigeschwungpannel=false;
			schwungpannelObject.SetActive( init.zeigeschwungpannel);
			init.menunr=init.MENU_SETTINGS;
			init.gobacktomenunr=init.MENU_INTRO;
		}
		// Places the icon flush against the right edge of the button, which is buttonbreite wide.
		dummy=x0b+init.buttonbreite-init.pfeilbildbreite;
		GUI. Label (new Rect(dummy,init.buttonhohe*1.7f,init.pfeilbildbreite,init.pfeilbildbreite), settingsbluetexture);
		
		// PP_holeinprogress also encodes the course: values above 18 belong to course 1. For
		// example, 23 shows as hole 5 with courseStr[1], and 7 shows as hole 7 with courseStr[0].
		// The continue button only appears once the value is above 1.
		if(init.PP_holeinprogress>1)
		{
			if(init.PP_holeinprogress>18)
			{
				dummyint=init.PP_holeinprogress-18;
				 dummyint2=1;
			}else
			{
				 dummyint=init.PP_holeinprogress;
				 dummyint2=0;
			}
			// Tour numbers 6 to 10 come from the challenge rows, because tourwahl stores row index
			// plus one. They are labelled as challenges, other tour numbers as tournaments, and no
			// tour shows the course name.
			if(init.PP_tournr>0)
				if(init.PP_tournr==6 || init.PP_tournr==7 || init.PP_tournr==8 || init.PP_tournr==9 || init.PP_tournr==10)
					dummystr="Little Challenge "+init.PP_tournr;
				else
					dummystr="TOURNAMENT "+init.PP_tournr;
			else
				dummystr=(string)(init.courseStr[dummyint2]);
			
			GUI.backgroundColor = Color.green;
			if(GUI.Button(new Rect(init.x0bestlist,init.buttonhohe*5,init.buttonbreite*2,init.buttonhohe),"CONTINUE HOLE "+dummyint+"\n"+ dummystr))
			{
				// Decodes the stored value the same way as the label: subtract 18 and switch to
				// course 1. change_course must run before the saved game is loaded.
				if(init.PP_holeinprogress>18)
				{
					init.PP_holeinprogress-=18;
					init.course=1;
				}else
					init.course=0;
				change_course();
				init.lochnr=init.PP_holeinprogress;
				init_scoreboard.set_hits_to_zero();
				init.roundfinished=false;
				daten_laden_oldgame();
				// A running tour needs tour_init plus player level, wind and course set again
				// after the saved data is loaded.
				if(init.PP_tournr>0)
				{
					tour.tour_init();
					set_playerlevel();
					set_level_wind();
					change_course();
				}					
				// Stepped back one hole so goto_next_hole lands on the saved hole.
				init.lochnr=init.PP_holeinprogress-1;										
				goto_next_hole();
			}
			GUI.backgroundColor = Color.white;
			GUI.contentColor = Color.white;
			dummy=init.x0bestlist+init.buttonbreite*2-init.pfeilbildbreite;
			GUI. Label (new Rect(dummy,init.buttonhohe*5,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture);
			
		}
				
		if(GUI.Button(new Rect(x0b,init.buttonhohe*2.85f,init.buttonbreite,init.buttonhohe),"NEW\nGame"))
		{
			// Holes are indexed 1 to lochmax, and all of them are marked to play before the chosen
			// selection screen opens.
			for(var a=1;a<=init.lochmax;a++)
			{
				init_scoreboard.playhole[a]=1;
			}
			// Starting camera angle for the intro view depends on the course: 180 for course 0,
			// 280 otherwise. The same rule is repeated in the two buttons below and in the
			// tutorial start.
			if(init.course==0)
				Kamera.introcamwinkel=180;
			else
				Kamera.introcamwinkel=280;
			init.menunr=init.MENU_INTRO_LOCHWAHL;
		}
		if(GUI.Button(new Rect(x0b,init.buttonhohe*3.85f,init.buttonbreite,init.buttonhohe),"NEW\n Tournament"))
		{
			for(var a=1;a<=init.lochmax;a++)
			{
				init_scoreboard.playhole[a]=1;
			}
			if(init.course==0)
				Kamera.introcamwinkel=180;
			else
				Kamera.introcamwinkel=280;
			init.menunr=init.MENU_INTRO_TOURWAHL;
		}
		if(GUI.Button(new Rect(x0b,init.buttonhohe*4.85f,init.buttonbreite,init.buttonhohe),"Little\nChallenges\n& Tutorial"))
		{
			for(var a=1;a<=init.lochmax;a++)
			{
				init_scoreboard.playhole[a]=1;
			}
			if(init.course==0)
				Kamera.introcamwinkel=180;
			else
				Kamera.introcamwinkel=280;
			init.menunr=init.MENU_INTRO_SHORTGAMEWAHL;
		}		
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.white;
		dummy=x0b+init.buttonbreite-init.pfeilbildbreite;
		GUI. Label (new Rect(dummy,init.buttonhohe*2.85f,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture);
		GUI. Label (new Rect(dummy,init.buttonhohe*3.85f,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture);
		GUI. Label (new Rect(dummy,init.buttonhohe*4.85f,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture);
		
		// Blinking hint arrow shown until the tutorial has been played. Left-handed mode
		// (PP_lefthand 1) puts it at x0b instead of x0.
		if(init.PP_tutplayed==0 && init.blinken)
		{
			if(init.PP_lefthand==1)
				GUI. Label (new Rect(x0b, init.buttonhohe*5.2f,init.backspinpfeilbreite*0.7f,init.backspinpfeilbreite*0.7f), pfeiltexturehelp315);
			else
				GUI. Label (new Rect(x0, init.buttonhohe*5.2f,init.backspinpfeilbreite*0.7f,init.backspinpfeilbreite*0.7f), pfeiltexturehelp315);
		}
		
		
		GUI.contentColor=init.f_orange;
		GUI.backgroundColor = init.f_orange;
		dummystr=(string)(init.courseStr[init.course]);
		if(GUI.Button(new Rect(init.x0bestlist+init.fontlange10*2,init.buttonhohe-init.boardrand*2,init.buttonbreite*0.8f,init.buttonhohe*0.8f),"NEXT\nCourse"))
		{
			init_scoreboard.set_hits_to_zero();
			// Course wraps from 1 back to 0, so the button only toggles between two courses. The
			// view is then reset to hole 1 and that hole's level data is loaded.
			init.course+=1;
			if(init.course>1)
				init.course=0;			
			change_course();																								
			init.lochnr=1;
			get_level_daten(init.lochnr,0);								
		}

		
		GUI.backgroundColor = Color.red;
		GUI.contentColor = Color.white;
		if(GUI.Button(new Rect(x0b,init.buttonhohe*6,init.buttonbreite,init.buttonhohe),"EXIT\nGame"))
		{						
			// PP_run is stored as 0 before the application quits.
			PlayerPrefs.SetInt("PP_run",0);		
			Application.Quit();
		}		
		GUI.contentColor = Color.white;
		GUI.backgroundColor = Color.white;
		dummy=x0b+init.buttonbreite-init.pfeilbildbreite;
		GUI. Label (new Rect(dummy,init.buttonhohe*6,init.pfeilbildbreite,init.pfeilbildbreite), enderottexture);
	}
	
	
	
	/// <summary>
	/// Hole and ghost selection screen. playhole flags (1 = play, 0 = skip) are edited here and
	/// read by START to find the first hole.
	/// </summary>
	public virtual   void  menusub_intro_lochwahl (){
		
		var a =0;
		GUI.contentColor = Color.white;
		// Preset buttons exist only when liteversion is 0 or 2. In other versions only holes 1 to
		// 3 get buttons, and a selected hole cannot be switched off.
		if(init.liteversion==0 || init.liteversion==2)
			{
			if(GUI.Button(new Rect(x0b,init.buttonhohe*1,init.buttonbreite,init.buttonhohe),"18 holes"))
			{
				for(a=1;a<=init.lochmax;a++)
				{
					init_scoreboard.playhole[a]=1;
				}
			}
			if(GUI.Button(new Rect(x0b,init.buttonhohe*2,init.buttonbreite,init.buttonhohe),"front 9"))
			{
				// Front 9 keeps holes 1 to 9, and back 9 keeps holes 10 up to lochmax.
				for(a=1;a<=init.lochmax;a++)
				{
					if(a<10)
						init_scoreboard.playhole[a]=1;
					else
						init_scoreboard.playhole[a]=0;
				}
			}
			if(GUI.Button(new Rect(x0b,init.buttonhohe*3,init.buttonbreite,init.buttonhohe),"back 9"))
			{
				for(a=1;a<=init.lochmax;a++)
				{
					if(a<10)
						init_scoreboard.playhole[a]=0;
					else
						init_scoreboard.playhole[a]=1;
				}
			}
			// Clears all flags, then draws random holes until five distinct ones are set.
			// Random.Range with ints excludes its upper bound, so picks fall in 1 to LOCHDIMMAX-1.
			// Duplicate picks are retried. dummyint2 counts attempts, and after 101 attempts the
			// loop stops with a message, possibly leaving fewer than five holes.
			if(GUI.Button(new Rect(x0b,init.buttonhohe*4,init.buttonbreite,init.buttonhohe),"random 5"))
			{
				for(a=1;a<=init.lochmax;a++)
				{
					init_scoreboard.playhole[a]=0;
				}
				a=0;
				dummyint2=0;
				while (a<5)
				{
					dummyint2+=1;
					dummyint=Random.Range(1,init.LOCHDIMMAX);
					if(init_scoreboard.playhole[dummyint]==0)
					{
						init_scoreboard.playhole[dummyint]=1;
						a+=1;							
					}
					if(dummyint2>100)
					{
						a=5;
						zt(3,"init_lochwahl random dummyint2 >100");	
					}
				}
			}
		}				
		
		// Hole buttons fill columns of five. y0 runs 0 to 4, then resets and x0 moves one column
		// right, so hole 6 starts the second column.
		x0=(int)(init.buttonbreite*1.5f);
		y0=0;
		for(a=1;a<=init.lochmax;a++)
		{
			if(init_scoreboard.playhole[a]==0)
				GUI.contentColor =Color.black;
			else
				GUI.contentColor = init.f_orange;	
			
			// Black text marks an unselected hole, orange a selected one.
			if(init.liteversion==0 || init.liteversion==2 || a<4)	
				if(GUI.Button(new Rect(x0,init.buttonhohe+y0*init.buttonhohe*1.1f,init.buttonhohe,init.buttonhohe),string.Empty+a))
				{
					if(init_scoreboard.playhole[a]==1)
					{
						if(init.liteversion==0 || init.liteversion==2)
							init_scoreboard.playhole[a]=0;
					}else
						init_scoreboard.playhole[a]=1;
				}
		
			y0+=1;
			if(y0>4)
			{
				y0=0;
				x0=(int)(x0+init.buttonhohe*1.1f);
			}		
		}
	
		GUI.contentColor = Color.white;
		GUI.backgroundColor = Color.white;
		
	
		x0=(int)(init.buttonbreite*1.5f+init.buttonhohe*4.4f);
		var gostmax=5;
		
		// Ghost rows 0 to 5. Row 0 means no ghost. Clicking stores the row in PP_gost and
		// reapplies set_playerlevel. The green lamp marks the chosen ghost but is not drawn for
		// row 0.
		for(a=0;a<=gostmax;a++)
		{
			y0=init.buttonhohe*a;
			if(a==0)
				dummystr="NO GHOST";
			else if(a==1)
				dummystr="Old Morris\n Tomson\n*****";
			else if(a==2)
				dummystr="Stan Ballistics\n****";
			else if(a==3)
				if(init.rwapp==3)
					dummystr="Big Bounce\nJohnson\n***";
				else
					dummystr="Tina T.\n***";
			else if(a==4)
				if(init.rwapp==3)
					dummystr="Magnus Young\n**";
				else
					dummystr="Stevie Ray V.\n**";	
			else if(a==5)
				dummystr="Rookie Rolf\n*";
			if(GUI.Button(new Rect(x0,y0,init.buttonbreite*1.5f,init.buttonhohe),dummystr))		
			{	
				init.PP_gost=a;								
				set_playerlevel();				
			}	
			if(a==init.PP_gost && a>0)
				 GUI. Label (new Rect(x0,y0,init.lampebildbreite,init.lampebildbreite), lampegreentexture);
		}
		
		
		y0=init.buttonhohe*6;
		GUI.contentColor = init.f_orange;
		GUI.backgroundColor = Color.green;
		if(GUI.Button(new Rect(x0b,init.buttonhohe*5,init.buttonbreite,init.buttonhohe),"START"))
		{
			// START clears any tour and hole in progress before choosing the hole.
			init_scoreboard.set_hits_to_zero();
			init.PP_tournr=0;
			init.PP_holeinprogress=0;
			init.roundfinished=false;
			set_playerlevel();
			set_level_wind();
			change_course();																					
			init.lochnr=0;
			// Loop stops at the first index with playhole set, because lochnr becomes nonzero. If
			// nothing is selected, lochnr stays 0 and play does not start.
			for(a=1;init.lochnr==0 && a<init.LOCHDIMMAX;a++)
			{
				if(init_scoreboard.playhole[a]==1)
					init.lochnr=a;					
			}
			if(init.lochnr==0)
				zt(3,"no holes selected");
			else
			{
				init.lochnr-=1;
				goto_next_hole();								
			}
		}
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.white;
		dummy=x0b+init.buttonbreite-init.pfeilbildbreite;
		GUI. Label (new Rect(dummy,init.buttonhohe*5,init.pfeilbildbreite,init.pfeilbildbreite), pfeilgruntexture);
		
		
		GUI.backgroundColor = Color.white;
		GUI.contentColor = init.f_orange;
		if(GUI.Button(new Rect(x0b,init.buttonhohe*6,init.buttonbreite*0.7f,init.buttonhohe),"BACK"))
		{
			// Setting the end time to now hides any big text immediately, in addition to clearing
			// both strings.
			bigtextendetime=currenttime;
				bigtext1.text=bigtext2.text=string.Empty;
			init.menunr=init.MENU_INTRO;
		}		
	}	
	
	/// <summary>
	/// Serves both the tournament menu and the challenge menu, and init.menunr decides which rows
	/// are shown. Rows 0 to 4 appear in the tournament menu and rows 5 to 9 in the challenge menu;
	/// row 8 only appears when rwapp is 1 or 3.
	/// </summary>
	public virtual   void  menusub_intro_tourwahl (){
		var a=0;
		var tourfrei=0;		
		GUI.contentColor = Color.white;
		x0=init.buttonbreite;
		y0=0;
		for(a=0;a<=tour.TOURMAX;a++)
		{
			tourfrei=0;
			dummystr="UNKNOWN ERROR";
			// tourfrei marks an unlocked row. Rows 0 and 5 to 9 are always open. Row 1 needs a
			// medal (tourfinish 1 to 3) in tour 0, row 2 needs one in tour 1, row 3 in tour 0, and
			// row 4 in tour 3.
			if(a==0)
			{
				dummystr="at "+init.courseStr[0];
				tourfrei=1;
			}
			else if(a==1)	
			{
				dummystr="at "+init.courseStr[0];
				if(tour.tourfinish[0]>0 && tour.tourfinish[0]<4 )
					tourfrei=1;
			}else if(a==2)	
			{
				dummystr="at "+init.courseStr[0];
				if(tour.tourfinish[1]>0 && tour.tourfinish[1]<4 )
					tourfrei=1;
			}else if(a==3)		
			{
				dummystr="at "+init.courseStr[1];
				if(tour.tourfinish[0]>0 && tour.tourfinish[0]<4 )
					tourfrei=1;
			}else if(a==4)		
			{
				dummystr="at "+init.courseStr[1];
				if(tour.tourfinish[3]>0 && tour.tourfinish[3]<4 )
					tourfrei=1;
			}else if(a==5)	
			{
				dummystr="One Chip One Putt Challenge";
				tourfrei=1;
			}else if(a==6)	
			{
				dummystr="Rough & Sand Rescue";
				tourfrei=1;
			}else if(a==7)	
			{
				dummystr="100 Yards To Pin";
				tourfrei=1;
			}else if(a==8)	
			{
				dummystr="!!!";
				tourfrei=1;				
				if(init.rwapp==3)
					dummystr="6 Short Par(3) Holes";
			}else if(a==9)	
			{				
				dummystr="Putt Challenge";
				tourfrei=1;			
			}			
			
						
			var bshowline = 0;
			if(init.menunr==init.MENU_INTRO_TOURWAHL && a<5)
				bshowline=1;
			if(init.menunr==init.MENU_INTRO_SHORTGAMEWAHL)
			{
				if(a==5)
					bshowline=1;
				if(a==6)
					bshowline=1;
				if(a==7)
					bshowline=1;
				if(a==8)
					if(init.rwapp==1 || init.rwapp==3)
						bshowline=1;
				if(a==9)
					bshowline=1;
			}
			if(bshowline==1)						
			{
				// y0 grows before each drawn row, so the first listed row sits at 1.1 button
				// heights. That leaves row 0 free for the tutorial button in the challenge menu.
				y0+=(int)(init.buttonhohe*1.1f);
				if(GUI.Button(new Rect(x0,y0,init.buttonbreite*4,init.buttonhohe),tour.tourstr[a]+"\n"+dummystr))
				{
					if(tourfrei==1)
					{
						init_scoreboard.set_hits_to_zero();
						// Stored as row plus one, so PP_tournr 0 means no tour. For example, row 5
						// becomes tour 6.
						init.PP_tournr=a+1;
						tour.tour_reset_tourdaten();
						init.PP_holeinprogress=0;
						init.roundfinished=false;
						tour.tour_init();						
						set_playerlevel();
						set_level_wind();
						change_course();																					
						init.lochnr=0;						
						dummystr2=tour.tourstr2[a];
						bigtext1.color = init.f_orange;
						// Welcome text stays for 4 seconds, and the sound clip is queued to play 2
						// seconds after the click.
						bigtext1.text=bigtext2.text="WELCOME\nto\n"+dummystr2;
						bigtextendetime=currenttime+4;	
						nextaudioplaytime=currenttime+2;
						nextaudioclipnr=SOUND_ABLAUS;
						goto_next_hole();				
					}else					
						alertnr=ALERT_FINISHTOUR0;
				}
				if(tourfrei==1)	
					GUI. Label (new Rect(x0+init.buttonbreite*3.8f,y0,init.lampebildbreite,init.lampebildbreite), lampegreentexture);
				else				
					GUI. Label (new Rect(x0+init.buttonbreite*3.8f,y0,init.lampebildbreite,init.lampebildbreite), lamperedtexture);
				
				zeige_medal(x0+init.boardrand,y0,a);
					
			}
		}	
						
		if(init.menunr==init.MENU_INTRO_SHORTGAMEWAHL)
		{
			// Tutorial marks all holes, sets academy mode and hides the wind, with ballawind at 0,
			// before starting from hole 1.
			if(GUI.Button(new Rect(x0,0,init.buttonbreite*4,init.buttonhohe),"Tutorial (10 holes)"))
			{
				for(a=1;a<=init.lochmax;a++)
				{
					init_scoreboard.playhole[a]=1;
				}
				init.PP_tutplayed=1;
				init.academymode=1;
				init_scoreboard.set_hits_to_zero();
				init.PP_tournr=0;
				init.PP_holeinprogress=0;
				init.roundfinished=false;				
				set_playerlevel();
				ballawind=0;
				init.zeigewind=false;
				target_wind.gameObject.SetActive(init.zeigewind);
				change_course();																					
				if(init.course==0)
					Kamera.introcamwinkel=180;
				else
					Kamera.introcamwinkel=280;
				init.lochnr=0;						
				goto_next_hole();					
				// Welcome text is set after goto_next_hole and shown for 4 seconds.
				bigtext1.color = init.f_orange;
				if(init.rwapp==3)
					bigtext1.text=bigtext2.text="WELCOME\nto\nAcademy-Course";
				else
					bigtext1.text=bigtext2.text="WELCOME\nto\nTutorial";
				bigtextendetime=currenttime+4;					
			}		
			GUI. Label (new Rect(x0+init.buttonbreite*3.8f,0,init.lampebildbreite,init.lampebildbreite), lampegreentexture);
			
			// Same blinking hint as the intro screen, pointing at the tutorial until PP_tutplayed
			// is set.
			if(init.PP_tutplayed==0 && init.blinken)	
				GUI. Label (new Rect(x0+init.buttonbreite*1.5f,0,init.backspinpfeilbreite*0.7f,init.backspinpfeilbreite*0.7f), pfeiltexturehelp315);
		}
		GUI.contentColor = init.f_orange;
		
		if(GUI.Button(new Rect(x0b,init.buttonhohe*6,init.buttonbreite*0.7f,init.buttonhohe),"BACK"))
			init.menunr=init.MENU_INTRO;
	}


	/// <summary>
	/// Values other than 1, 2 and 3 draw no icon.
	/// </summary>
	public virtual void zeige_medal(int x, int y, int a)	// medaille der tour a: platz 1-3
	{
		if(tour.tourfinish[a]==1)
			GUI. Label (new Rect(x,y,init.medalbildbreite,init.medalbildbreite), goldtexture);
		else if(tour.tourfinish[a]==2)
			GUI. Label (new Rect(x,y,init.medalbildbreite,init.medalbildbreite), silvertexture);
		else if(tour.tourfinish[a]==3)
			GUI. Label (new Rect(x,y,init.medalbildbreite,init.medalbildbreite), bronzetexture);
	}
}
