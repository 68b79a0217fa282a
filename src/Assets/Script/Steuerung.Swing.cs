using UnityEngine;

public partial class Steuerung : MonoBehaviour 
{
	//----------------------dieses script
	public virtual void menusub_settings_expert()
	{
		// System info is drawn in black, one line per yzeilenabstand, starting one line down.
		GUI.contentColor=Color.black;
		x0=1;
		y0=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"operatingSystem: "+SystemInfo.operatingSystem);
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"deviceModel: "+SystemInfo.deviceModel);
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"versionstr: "+init.versionstr);
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"sdkstr: "+init.sdkstr);
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"graphicsDeviceName: "+SystemInfo.graphicsDeviceName);
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"graphicsDeviceVersion: "+SystemInfo.graphicsDeviceVersion);		
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"graphicsMemorySize: "+SystemInfo.graphicsMemorySize);		
		y0+=init.yzeilenabstand;
		GUI.Label (new Rect (x0,y0, init.devicebreite,init.yzeilenabstand),"systemMemorySize: "+SystemInfo.systemMemorySize);		

	//----weiter gehts
		GUI.contentColor=Color.white;		

		x0+=1;
		y0=init.buttonhohe*4;

		if (init.PP_lessbounce==0)
			dummystr="bounce\n is HIGH";
		else if (init.PP_lessbounce==1)
			dummystr="bounce(recommend)\n is MEDIUM";
		else if (init.PP_lessbounce==2)
			dummystr="bounce\n is LOW";
		else
			dummystr="bounce\n is VERY LOW";
		 
		if(GUI.Button (new Rect (x0,y0, init.buttonbreite*1.5f,init.buttonhohe),dummystr))
		{
			// Cycles 3 -> 2 -> 1 -> 0 -> 3. set_playerlevel is called right after.
			if (init.PP_lessbounce>0)
				init.PP_lessbounce-=1;
			else
				init.PP_lessbounce=3;

			set_playerlevel();	//new physmat
		}
		// The lamp sits at x0+h minus one third of h per step: value 3 is drawn at x0 and value 0
		// at x0+h.
		GUI.Label (new Rect (x0+3*init.buttonhohe/3-init.PP_lessbounce*init.buttonhohe/3,y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);			

		x0= (int)(init.devicebreite-init.buttonbreite*1.5f);
		y0=init.buttonhohe*4;
		
		if (init.PP_greengridauto==0)
			dummystr="green grid\n is MANUAL";
		else
			dummystr="green grid\n is AUTO";
			
		if(GUI.Button (new Rect (x0,y0, init.buttonbreite*1.5f,init.buttonhohe),dummystr))
		{
			if (init.PP_greengridauto==0)
				init.PP_greengridauto=1;
			else
				init.PP_greengridauto=0;
		}
		if (init.PP_greengridauto==1)
			GUI.Label (new Rect (x0,y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);			
		else		
			GUI.Label (new Rect (x0,y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);			

		//----rotate cam
		y0=init.buttonhohe*5;
		if (init.PP_rotatecamview==0)
			dummystr="cam rotation\n is OFF";
		else
			dummystr="cam rotation\n is ON";
			
		if(GUI.Button (new Rect (x0,y0, init.buttonbreite*1.5f,init.buttonhohe),dummystr))
		{
			if (init.PP_rotatecamview==0)
				init.PP_rotatecamview=1;
			else
				init.PP_rotatecamview=0;
		}		
		if (init.PP_rotatecamview==1)
			GUI.Label (new Rect (x0,y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);			
		else		
			GUI.Label (new Rect (x0,y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);			

		//--fps
		x0= (int)(init.devicebreite-init.buttonbreite*1.5f);
		y0=init.buttonhohe*6;
			
		// Every value below 3 counts as on. Pressing the button sets exactly 3 or 0.
		if (init.PP_fpstest<3)
			dummystr="fps warning\n is ON";
		else
			dummystr="fps warning\n is OFF";
			
		if(GUI.Button (new Rect (x0,y0, init.buttonbreite*1.5f,init.buttonhohe),dummystr))
		{
			if (init.PP_fpstest<3)
				init.PP_fpstest=3;
			else
				init.PP_fpstest=0;
		}		
		if (init.PP_fpstest<3)
			GUI.Label (new Rect (x0,y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);			
		else		
			GUI.Label (new Rect (x0,y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);						


		//-----sky
		x0=1;
		y0=init.buttonhohe*5;
	
		dummystr="change\n sky";
		if(GUI.Button (new Rect (x0,y0, init.buttonbreite*1.5f,init.buttonhohe),dummystr))
		{
			if (init.PP_sky==0)
				init.PP_sky=1;
			else if(init.PP_sky==1)
				init.PP_sky=2;
			else				
				init.PP_sky=0;
			
			// PP_sky cycles 0, 1, 2, and change_sky is applied on every press.
			change_sky();
		}

		GUI.contentColor=Color.white;								
	}

	//----------------------dieses script
	public virtual void menusub_schattentext()
	{
		// Draws a black copy first, offset by tschatten, then the orange text on top. Swapping the
		// two would hide the text behind its shadow. contentColor is left orange afterwards.
		GUI.contentColor=Color.black;
		GUI.Label(new Rect(x0+init.tschatten,y0+init.tschatten+init.yzeilenabstand/2,init.fontlange10*20,init.yzeilenabstand), dummystr);

		GUI.contentColor=init.f_orange;
		GUI.Label(new Rect(x0,y0+init.yzeilenabstand/2,init.fontlange10*20,init.yzeilenabstand), dummystr);
	}

	
	//----------------------dieses script---euklid
	public virtual void ResetBallKameraWinkel_LookToFlag()
	{
		// The flag angle must be read before it is copied into zielwinkel below.
		get_flagwinkel();	
		get_flagentfernung();
			
		init.zielwinkel=init.flagwinkel;
		init.deltaflagwinkelalt=0;
		init.deltaflagwinkel=0;
		Kamera.vorneigung=0;
		Kamera.vorneigungsoll =0;
		init.cam_freiwinkelalt=0;
		init.cam_freiwinkel=0;
		// Puts the ball back on the tee and clears all swing values, so the next swing starts from
		// rest.
		init.ballmode=init.BALLMODE_TEE;
		init.startzeit=0;
		init.menunr=init.MENU_START;
		testfpstime=currenttime+2;
		init.zeigeschwungpannel=true;
		schwungpannelObject.SetActive(init.zeigeschwungpannel);
		init.bremszeitpunkt=0;
		init.rockbremszeitpunkt=0;
		Steuerung.schwung=0;
		Steuerung.schwungmax=0;	
		Steuerung.schwungspeed=0;
		Steuerung.ldrall=0;		
	}
	//----------------------projektspezifisch
	public virtual void reset_topcam()		//topcam-position
	{
		// The camera sits 0.8*topcamsize from the tee along the flag angle, moved sideways by
		// topcamversatz. It looks straight down, turned to the flag angle.
		float abstand=topcamsize*0.8f;	
		float abstandx=abstand*Mathf.Sin(init.flagwinkel*Mathf.Deg2Rad);
		float abstandz=abstand*Mathf.Cos(init.flagwinkel*Mathf.Deg2Rad);		

		float versatzz=topcamversatz*Mathf.Sin(init.flagwinkel*Mathf.Deg2Rad);		//leicht verschoben
		float versatzx=topcamversatz*Mathf.Cos(init.flagwinkel*Mathf.Deg2Rad);		

		SetPositionX(target_topcam, target_tee.position.x+abstandx+versatzx);
		
		SetPositionZ(target_topcam, target_tee.position.z+abstandz-versatzz);
		
		Vector3 pos = target_topcam.position;
		pos.y=target_tee.position.y+topcamubertee;
		target_topcam.position=pos;

		target_topcam.rotation=Quaternion.Euler(90,init.flagwinkel,0);
		target_topcam.camera.orthographicSize=topcamsize;		
		// camera.rect returns a copy, so each field is written back on its own.
		Rect viewrect=target_topcam.camera.rect;
		viewrect.x=0.005f;
		target_topcam.camera.rect=viewrect;
		
		viewrect=target_topcam.camera.rect;
		viewrect.y=0.01f;
		target_topcam.camera.rect=viewrect;

		viewrect=target_topcam.camera.rect;
		viewrect.width=topcamwith;
		target_topcam.camera.rect=viewrect;						

		viewrect=target_topcam.camera.rect;
		viewrect.height=topcamheight;
		target_topcam.camera.rect=viewrect;						
		
		if (init.PP_lefthand==1)
		{
			viewrect=target_topcam.camera.rect;
			// The left-handed layout moves the view to the right edge. With topcamwith 0.3 it
			// starts at x 0.7.
			viewrect.x=1-topcamwith;
			target_topcam.camera.rect=viewrect;						
		}
	}
	//----------------------projektspezifisch
	public virtual void reset_topzeiger()		//topzeigerstart
	{	
		dummy=rigidbody.position.x;
		SetPositionX(target_topzeiger, dummy);
		
		dummy=rigidbody.position.z;
		SetPositionZ(target_topzeiger, dummy);

		//außerhalb der kamera damit der spieler den zeiger erstmal nicht sieht
		if (init.tourpro==0)
		{
			// 20 below the top camera keeps the pointer out of view at first, as the comment above
			// says. Tour pro places it 20 above.
			dummy=target_topcam.position.y-20;
			Vector3 pos = target_topzeiger.position;
			pos.y=dummy;
			target_topzeiger.position=pos;
		}
		else
		{
			dummy=target_topcam.position.y+20;
			Vector3 pos = target_topzeiger.position;
			pos.y=dummy;
			target_topzeiger.position=pos;
		}
				
		rotate_topzeiger();		//da Kamera beim drehen auch immer die rotation vom topzeiger ändert
	}

	//----------------------dieses script
	public virtual void rotate_topzeiger()
	{
		target_topzeiger.rotation=Quaternion.Euler(0,init.zielwinkel,0);
	}
	
	//----------------------screenelement
	public virtual void rw_alert(string alertstr,string alert1str,string alert2str)
	{
//----- alert
		x0=init.buttonbreite*2;
		y0=init.buttonhohe*2;
		int boxbreite=init.buttonbreite*3;
		int boxhohe=init.buttonhohe*4;
		
		int ybuttons=y0;
		if (alertnr==ALERT_TIPOFDAY)
		{
			y0=init.buttonhohe*2;
			ybuttons=init.buttonhohe*3;
			boxhohe=init.buttonhohe*5;
			schwungpannelObject.SetActive(false);
			scoreboardObject.SetActive(true);
		}
		
		if (alertnr==ALERT_WERBUNG)
		{
			y0=init.buttonhohe*2;
			ybuttons=init.buttonhohe*3;
			boxhohe=init.buttonhohe*5;
		}
		
		alertantwort=0;
		
		if (alertstr!=" ")
			if (alertnr!=ALERT_TIPOFDAY)
				GUI.Box (new Rect (x0, y0, boxbreite, boxhohe),alertstr);
			else
				GUI.Label (new Rect (init.buttonbreite, init.boardrand*3, init.buttonbreite*4, boxhohe),alertstr);
		
		//ad.1
		if (alert1str!=" ")
		if(GUI.Button (new Rect (x0+init.buttonbreite/2,ybuttons+init.buttonhohe,init.buttonbreite*2,init.buttonhohe),alert1str))		
				alertantwort=1;

		//ad.2
		if (alert2str!=" ")
		if(GUI.Button (new Rect (x0+init.buttonbreite/2,ybuttons+init.buttonhohe*2.5f,init.buttonbreite*2,init.buttonhohe),alert2str))		
				alertantwort=2;						

		
		//aktion
		if (alertantwort>0)
		{
			// Any answer closes the alert. Callers must read alertantwort in the same pass.
			alertnr=0;
		}
	}
	//----------------------dieses script
	public virtual void save_and_quit()	//daten werden vom einzelnen spiel gespeichert bzw. geändert
	{
		// PP_run is set to 0 before the data is saved and the app quits.
		PlayerPrefs.SetInt("PP_run",0);
		daten_speichern();
		Application.Quit();
	}

	//----------------------dieses script
	public virtual void savegame()	//daten werden vom einzelnen spiel gespeichert bzw. geändert
	{
		daten_speichern();

		zt(3,"savegame..");
		PlayerPrefs.Save();
		if (init.academymode==0)
			zt(1,"savegame...done");
		else
			zt(1,"save prefs...done");
	}

	//**********************das ist für richtungswischen,
	public virtual void schwingen()
	{	
	
	//von hier aus start
		if(ausholen==0)
		{
			schwung=0;
			grafikschwung=schwung;
			startschwungtime=0;
			schwungtime=0;
			schwungmax=0;
			ausholen=1;
			anischwung=0;
			init.xslice0=0;		//damit steuerung nur wischen braucht, slice startet mit 0, 0 ist kein erlaubter wert
		}
		
		if(ausholen==1)	//will noch hoch
		{
			schwung=(maus_currentXY.y-maus_startXY.y)/init.schwungzoom;
		
			if (schwung<0) 
				schwung=0;
			grafikschwung=schwung;
			if (schwung>=schwungmax)
			{
				schwungmax=schwung;
				if (schwungmax>105)
					schwungmax=105;
			}
		
			// The first frame in which the swing drops below its peak starts the downswing and
			// marks the center for slice.
			if (schwung<schwungmax && schwung>0)
			{
				ausholen=2;
				x1centerschwung=maus_currentXY.x;
				y1centerschwung=maus_currentXY.y;
				grafikschwungmax=grafikschwung*-1;
				if (grafikschwungmax<-90)
					grafikschwungmax=-90;
			}
			anischwung=schwung;
		}
		
		else if(ausholen==2)//geht schon wieder runter
		{
			schwung=(maus_currentXY.y-maus_startXY.y)/init.schwungzoom;
			grafikschwung=schwung;

			// The start time is taken once, when the swing falls below 67 % of the peak, so it
			// measures only the fast part of the downswing.
			if (startschwungtime==0)	//damit es nur einmal beim von_gipfel_kommen gesetzt wird
			if (schwung<schwungmax*0.67f )
			{
				startschwungtime=currenttime;
				init.xslice0=(int)maus_currentXY.x;
				init.yslice0=(int)maus_currentXY.y;	//----------------schwappen tuen
			}

			anischwung=schwung;
			
			if (schwung<0)
			{
				// schwungtime is in ms when currenttime is in seconds. When it is not above 0, the
				// swing is dropped without a hit.
				schwungtime=1000*(currenttime-startschwungtime);
				if (schwungtime>0)
				{			
					if (init.schlagart==init.SCHLAGART_CHIP)
					{
						// Example: a peak of 100 over 500 ms gives speed 20, so power is 20. At 80
						// ms the speed is 125, and the curve gives 100+sqrt(25)/2 = 102.5.
						schwungspeed=schwungmax*100/schwungtime;		//mit handymouse weniger minimalist durch jitter
					}
					else
					{
						if (init.schlagernr==init.SCHLAGERMAX)
							schwungspeed=schwungmax*200/schwungtime;		//mit handymouse weniger minimalist durch jitter
						else
							schwungspeed=schwungmax*100/schwungtime;		//mit handymouse weniger minimalist durch jitter
					}
					
					if (schwungspeed>200)//slow 60 ist die untere grenze, obere muss spekuliert werden
						schwungspeed=200;
				
					if (schwungspeed>100)//override
					{
						schwungspeed=100+Mathf.Sqrt(schwungspeed-100)/2;
						schwung=schwungmax*schwungspeed/100;
					}
					else if (schwungspeed<100)
						schwung=schwungmax*schwungspeed/100;				
					else
						schwung=schwungmax;
						
					// A chip uses the average of speed and peak.
					if (init.schlagart==init.SCHLAGART_CHIP)
						schwung=(schwungspeed+schwungmax)/2;			//durchschnitt von peed und doppling mit selber power weiter als driver
	//slice/hook ermitteln
					x2centerschwung=maus_currentXY.x;
					y2centerschwung=maus_currentXY.y;					
					// Horizontal drift between peak and hit, times 3/schwungzoom and slicefactor.
					// It is clamped to ±30, and with slice OFF (factor 0) it is always 0.
					ldrall=(x2centerschwung-x1centerschwung)*3/init.schwungzoom*init.slicefactor;
					if (ldrall>30)		//slice max
						ldrall=30;
					else if (ldrall<-30)		//hook max
						ldrall=-30;		

	//ab dafür, damit wird recalc geschwitlich
					ausholen=0;
					init.ballmode=init.BALLMODE_HIT;			
				}
				else
					ausholen=0;
			}
		}
	}
	//----------------------dieses script
	public virtual void schwingeneasy()
	{	
	//von hier aus start
		if(ausholen==0)
		{
			schwung=0;
			grafikschwung=schwung;
			startschwungtime=0;
			schwungtime=0;
			schwungmax=0;
			ausholen=1;
			anischwung=0;
			init.xslice0=0;		//damit steuerung nur wischen braucht, slice startet mit 0, 0 ist kein erlaubter wert
		}
		
		if(ausholen==1)	//will noch hoch
		{
			schwung=(maus_currentXY.y-maus_startXY.y)/init.schwungzoom;
		
			if (schwung<0) 
				schwung=0;		//will von null-schwung aus hoch
			grafikschwung=schwung;
			if (schwung>=schwungmax)
			{
				schwungmax=schwung;
				if (schwungmax>110)
					schwungmax=110;
			}
		
			if (schwung<schwungmax && schwung>0)
			{
				ausholen=2;
				x1centerschwung=maus_currentXY.x;
				y1centerschwung=maus_currentXY.y;
				grafikschwungmax=grafikschwung*-1;
				if (grafikschwungmax<-90)
					grafikschwungmax=-90;
			}
			anischwung=schwung;
		}
		
		else if(ausholen==2)//geht schon wieder runter
		{
			schwung=(maus_currentXY.y-maus_startXY.y)/init.schwungzoom;
			grafikschwung=schwung;

			// Unlike schwingen, the time here is reset on every frame below 67 %, and power is
			// always the full peak with no speed factor.
			if (schwung<schwungmax*0.67f )
			{
				startschwungtime=currenttime;
				// Only the first point below 67 % is stored as the slice start.
				if (init.xslice0==0)
				{
					init.xslice0=(int)maus_currentXY.x;
					init.yslice0=(int)maus_currentXY.y;	//----------------schwappen tuen
				}
			}

			anischwung=schwung;
			
			if (schwung<0)
			{			
				schwungspeed=100;
				schwung=schwungmax;
				
	//slice/hook ermitteln
				x2centerschwung=maus_currentXY.x;
				y2centerschwung=maus_currentXY.y;					
				ldrall=(x2centerschwung-x1centerschwung)*3/init.schwungzoom*init.slicefactor;
				if (ldrall>30)		//slice max
					ldrall=30;
				else if (ldrall<-30)		//hook max
					ldrall=-30;		

	//ab dafür, damit wird recalc geschwitlich
				ausholen=0;
				init.ballmode=init.BALLMODE_HIT;			
			}
		}
	}
	//----------------------dieses script
	public virtual void schwingeneasy2()
	{	
		if(ausholen==0)	//schlaeger auf boden, wartet
		{
			schwung=0;
			grafikschwung=schwung;
			startschwungtime=0;
			schwungtime=0;
			schwungmax=0;
			ausholen=1;
			anischwung=0;

			init.xslice0=0;		//damit steuerung nur wischen braucht, slice startet mit 0, 0 ist kein erlaubter wert
			// Slice is measured against the x at which the swipe began. It is recomputed on every
			// frame, so it can show during the backswing.
			x1centerschwung=maus_currentXY.x;		//für beginn des wischens als zentrum ohne slice
			y1centerschwung=init.y0ausholen;
		}

		x2centerschwung=maus_currentXY.x;
		y2centerschwung=init.y0ausholen;

		ldrall=(x2centerschwung-x1centerschwung)*3/init.schwungzoom*init.slicefactoreasy2;		
		// The raw value is kept so the dead zone below can still tell whether there was any
		// sideways move.
		dummy=ldrall;		//für test ob 0, also gerade aus, wird auch zur rücksetzung von abspielen benötigt
		
//sostimmt es auch
		if (ldrall>=0)
		{
			// Dead zone: with slicenullbreite 2, a raw 2.3 gives 0.3. For PP_slice above 1 and a
			// raw value above 1, that becomes at least 0.5, so a clear move never turns into a
			// straight shot.
			if (ldrall>init.slicenullbreite)
				ldrall-=init.slicenullbreite;
			else
				ldrall=0;
			
			if (init.PP_slice>1 && dummy>1 && ldrall<0.5f)	//init.playerlevel_experience 2 ist slice
				ldrall=0.5f;			
		}
		else
		{
			if (ldrall<-init.slicenullbreite)
				ldrall+=init.slicenullbreite;
			else
				ldrall=0;	
			
			if (init.PP_slice>1 && dummy<-1 && ldrall>-0.5f)	//init.playerlevel_experience 2 ist slice
				ldrall=-0.5f;						
		}

		//nur da bei komplett falschem ausholen
		if (ldrall>30)		//slice max
			ldrall=30;
		else if (ldrall<-30)		//hook max
			ldrall=-30;		
		
		if(ausholen==1)	//schläger wird gerade hochgerissen
		{
			showslice=true;		//damit steuerung nur wischen
			schwung=(maus_currentXY.y-maus_startXY.y)/init.schwungzoom;

			if (schwung<0) 
				schwung=0;		//will von null-schwung aus hoch
				
			grafikschwung=schwung;
			if (schwung>=schwungmax)
			{
				schwungmax=schwung;
				if (schwungmax>110)
					schwungmax=110;
			}
		
			if (schwung<schwungmax && schwung>0)
			{
				ausholen=2;
				grafikschwungmax=grafikschwung*-1;
				if (grafikschwungmax<-90)
					grafikschwungmax=-90;
			}
			anischwung=schwung;	//für die animation
		}
		
		else if(ausholen==2)	//schlaeger wird gerade abgeschlagen
		{
			schwung=(maus_currentXY.y-maus_startXY.y)/init.schwungzoom;
			
			grafikschwung=schwung;	//für balken links
			
			if (schwung<schwungmax*0.67f )
			{
				startschwungtime=currenttime;

				if (init.xslice0==0)
				{
					init.xslice0=0;
					init.yslice0=0;
				}
			}
			
			anischwung=schwung;

			if (schwung<0)
			{			
				schwungspeed=100;
				schwung=schwungmax;
				
	//ab dafür, damit wird recalc geschwitlich
				ausholen=0;
				init.ballmode=init.BALLMODE_HIT;			
			}

		}
	}

	//----------------------dieses script
	public virtual void schwingen_3click()	
	{	

	//von hier aus start
		if(dreiclick==1)
		{
			schwung=0;
			grafikschwung=schwung;
			startschwungtime=currenttime;
			schwungtime=0;
			schwungmax=0;
			anischwung=0;
			init.xslice0=0;		//damit steuerung nur wischen braucht, slice startet mit 0, 0 ist kein erlaubter wert
			dreiclick=2;
		}
		
		else if(dreiclick==2)	//will noch hoch
		{
			schwung+=Time.deltaTime*30;
		
			if (schwung>110)
			{
				schwung=110;	//panel
				dreiclick=3;
			}
			grafikschwung=schwung;						
			anischwung=schwung;
		}
		
		else if(dreiclick==3)//geht schon wieder runter
		{
			schwung-=Time.deltaTime*30;		//max 5 sec für abschwung 110

			if (schwung<0)
			{
				schwung=0;
				dreiclick=2;
			}
			grafikschwung=schwung;
			anischwung=schwung;
		}
		
		else if(dreiclick==4)
		{
			if (dreiclickzeitpunkt<currenttime)
			{
				// Starting at -6, the sweep shows a little hook in the middle first.
				dreiclickslice=-6;				//damit in der mitte anf. hook sichtbar
				showslice=true;
				dreiclickStr=" TAP FOR\n STRAIGHT\n SHOT";
				dreiclick=5;
			}
		}
		
		else if(dreiclick==5)
		{
			if (init.PP_slice>1)
				dreiclickslice+=Time.deltaTime*40;
			else
				dreiclickslice+=Time.deltaTime*30;
				
			if (dreiclickslice>40)
			{
				dreiclickslice=40;
				dreiclick=6;
			}
			
		}
		
		else if(dreiclick==6)
		{
			if (init.PP_slice>1)
				dreiclickslice-=Time.deltaTime*40;
			else
				dreiclickslice-=Time.deltaTime*30;
				
			if (dreiclickslice<-40)
			{
				dreiclickslice=-40;
				dreiclick=5;
			}
		}
			
		else if(dreiclick==7)
		{
			schwung-=Time.deltaTime*120;		//nochmal zack-zack
			anischwung=schwung;
				
			if (schwung<0)
			{			
				dreiclick=8;
			}
		}
		
		else if(dreiclick==8)
		{
			if (schwung<1) 
			{		
				schwungspeed=100;
				schwung=schwungmax;
				// Example: slice 10 with factor 1 gives 25, and 40 gives 100, which is clamped to
				// 30.
				ldrall=2.5f*dreiclickslice*init.slicefactor;
				if (ldrall>30)		//slice max
					ldrall=30;
				else if (ldrall<-30)		//hook max
					ldrall=-30;		
				
				dreiclick=0;
				ausholen=0;
				init.ballmode=init.BALLMODE_HIT;
			}
		}				
	}

	//----------------------dieses script
	public virtual void set_ball_to_tee()
	{		
		// Each axis is set on its own because position and velocity return copies. The ball starts
		// 3.2 above the tee with zero velocity.
		Vector3 pos = rigidbody.position;
		pos.x=target_tee.position.x;
		rigidbody.position=pos;
		
		pos = rigidbody.position;
		pos.y=target_tee.position.y+3.2f;
		rigidbody.position=pos;
		
		pos = rigidbody.position;
		pos.z=target_tee.position.z;
		rigidbody.position=pos;

	//unity - physik zurücksetzen
		Vector3 velocity = rigidbody.velocity;
		velocity.x=0;
		rigidbody.velocity=velocity;
		
		velocity = rigidbody.velocity;
		velocity.y=0;
		rigidbody.velocity=velocity;
		
		velocity = rigidbody.velocity;
		velocity.z=0;
		rigidbody.velocity=velocity;
		
	//als refernzwert für flager bei new ball später
		ballparkx=rigidbody.position.x;
		ballparkz=rigidbody.position.z;
		
		init.schlagernr=init.teeschlagernr;	//für gl position
		surfaceIndex=5;						//wg. scrambler 05/10
		merkmove=0;				//damit schlaeger beim 1 ball wieder in ballmitte startet & nicht merkpos
	}
	

	//----------------------dieses script
	public virtual void set_teeposition_random()	//zufallstee mit abstand von 200m
	{
		int rndwinkel=Random.Range(0,359);
		float radius=60;
		
		float radiusurspr=200;
		if (init.PP_tournr==8)	//mystic course
			radiusurspr=200;
		else
			radiusurspr=60;
		
		radius=radiusurspr;		//sodass im ersten schleifendurchlauf vom standard ausgegangen wird
		bool while_ok=false;
		int counter=0;
		int merkterrain_typ_texture=0;
		float merkhgt=0;
		
		while (!while_ok)
		{
			counter++;
			
			teex=flagxori+radius*Mathf.Sin(rndwinkel*Mathf.Deg2Rad);
			teez=flagzori+radius*Mathf.Cos(rndwinkel*Mathf.Deg2Rad);
			
			// Points outside the terrain bounds are not looked up and get height -1.
			if (teex<init.terrainminx || teez<init.terrainminz || teex>init.terrainmaxx || teez>init.terrainmaxz)
			{
				merkhgt=-1;
			}
			else
			{
				merkterrain_typ_texture=get_MainTexture(new Vector3(teex,300,teez));
				merkhgt=rwterrain.SampleHeight(new Vector3(teex,300,teez));
			}

			if (merkhgt>(init.meereshohe+0.3f) && merkhgt>init.minimumlevelforout)
			{//bissl unter tee, nicht zu weit nach unten wegen trampolin
				if (init.PP_tournr==6)
				{
					if (merkterrain_typ_texture==init.ART_LIGHTROUGH || merkterrain_typ_texture==init.ART_FAIR)	
						while_ok=true;
				}

				if (init.PP_tournr==7)
				{
					if (merkterrain_typ_texture!=11 && merkterrain_typ_texture!=2)		//11 lava 2 mud
						while_ok=true;
				}

				if (init.PP_tournr==8)
				{
					if (merkterrain_typ_texture==init.ART_FAIR)	//7 am mystischen nix, da laufen bissl zu blazer rum
						while_ok=true;
				}
				
				if (init.PP_tournr==10)
				{
					if (merkterrain_typ_texture==init.ART_GREEN)
						while_ok=true;
				}
			}
			
			if (!while_ok)
			{
				radius=radius-2;
				// Tour 8 also takes a new angle on every failed try. The others keep the angle
				// until the radius runs out.
				if (init.PP_tournr==8)
					rndwinkel=Random.Range(0,359);
		
				if (radius<0)
				{
					rndwinkel=Random.Range(0,359);
					radius=radiusurspr;
				}
			}
			
			// This cap always ends the loop, placing the tee 2 from the flag on x and z.
			if (counter>100)
			{
				zt(5,"set_tee_random() counter>100");
				teex=flagxori+2;
				teez=flagzori+2;
				while_ok=true;
			}
		}
		
		//euklidisch
		dummy=teex;
		SetPositionX(target_tee, dummy);
		
		dummy=teez;
		SetPositionZ(target_tee, dummy);
		//hgt
		dummy=rwterrain.SampleHeight(new Vector3(teex,300,teez));
		Vector3 pos = target_tee.position;
		pos.y=dummy;

		target_tee.position=pos;
		
	}

	//########################################################################
	//----------------------projektspezifisch
	public virtual void set_cam_einstellungen()	//zoom
	{
		// The narrow view (23/1.5 ≈ 15.3°) pushes the camera back 1.5 times further, so ball and
		// hole keep about the same size on screen. With viewheight 2 and viewheightfactor18 1.8,
		// the distance is 6.32 or 9.48.
		if (init.camerazoom<1.3f)
		{
			UnityEngine.Camera.main.fieldOfView=20+3;	
			Kamera.viewdistance=Kamera.viewheight*3.16f*(1.8f/Kamera.viewheightfactor18);
		}
		else
		{
			UnityEngine.Camera.main.fieldOfView=(20+3)/1.5f;
			Kamera.viewdistance=Kamera.viewheight*3.16f*1.5f*(1.8f/Kamera.viewheightfactor18);
		}
		
		UnityEngine.Camera.main.nearClipPlane=Kamera.viewheight*1.5f;
	}
	//----------------------projektspezifisch
	public virtual void set_cam_pretilt()	//winkel hinter ball hoch runter
	{//bei derzeitiger berechnung viewdinstance sehe ich immer dieselbe anzeigengröße von ball, loch, patsch
	
		if (init.camview==init.CAMVIEWMODE_FOLLOW)//nur wenn nicht oben-rechts-ansicht an ist
		{	//0 driver  4 puttmediumg 6 puttingfast  7-11 approach 12 chip 13 wedge
			// The tilt depends on club number ranges. A chip shot always overrides it with 0
			// below.
			if (init.schlagernr<5)
				Kamera.vorneigungsoll=0;
			else if (init.schlagernr<7)
				Kamera.vorneigungsoll=-0.2f;
			else if (init.schlagernr<11)
				Kamera.vorneigungsoll=-0.5f;
			else if (init.schlagernr<init.SCHLAGERMAX)
			{
				Kamera.vorneigungsoll=-0.7f;//normal
				if (init.schlagart==init.SCHLAGART_PITCH)//chip
					Kamera.vorneigungsoll=-1f;
			}
			else
				Kamera.vorneigungsoll=0;
				
			if (init.schlagart==init.SCHLAGART_CHIP)
				Kamera.vorneigungsoll=0;
			
			//spielstart
			init.cam_freilookathohereset=false;//jetzt schon cam aufstellung laufen lassen
		}
	}
}
