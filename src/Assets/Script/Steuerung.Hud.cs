/*
 * Draws the in-game heads-up display with Unity's immediate-mode GUI, picking which labels, boxes
 * and textures to show from the current menu, ball mode and player settings, most of them held on
 * `init`. Text is mostly drawn twice, first in black shifted by `init.tschatten` and then in
 * colour on top, so the black copy reads as a drop shadow. `zt` arms a timed status line by
 * storing text and an expiry time in static fields, and `anzeige` shows it until `currenttime`
 * passes that time, then clears it and shows the frame rate in the same spot. `anzeige` also
 * lowers graphics detail or raises an FPS alert when the frame rate stays low.
 */
using UnityEngine;
using System;

public partial class Steuerung : MonoBehaviour
{
	/// <summary>
	/// Builds the whole HUD in a single pass, so it must be repeated every time the GUI is painted.
	/// Later labels are drawn over earlier ones, and the shared scratch fields `x0`, `y0`,
	/// `dummyint` and `dummystr` are overwritten by each block in turn.
	/// </summary>
	public virtual void anzeige()
	{
		
		// The grid is hidden, along with its button, as soon as a swing windup starts (`ausholen >
		// 0`). It stays hidden afterwards, because `showgrid` is not turned back on here.
		if (init.showgrid == true) {
			if (ausholen > 0) {
				init.showgrid = false;
				init.showgridbutton = false;
			} else
				greengrid ();
		}
		
		if (init.fehlerstr != String.Empty) {
            GUI.contentColor = UnityEngine.Color.red;
            GUI.Label(new Rect(init.buttonbreite, init.buttonhohe, (init.fontlange10*5), init.yzeilenabstand), "ERROR:"+init.fehlerstr);
		}
		

			
		// The status text from `zt` is shown until its expiry time passes and takes the
		// bottom-left slot that otherwise holds the FPS readout.
		if (zeittextendetime > currenttime) {
			x0=(int)(init.buttonbreite * 1.6f);
			y0=init.devicehohe - init.yzeilenabstand;
			
		GUI.contentColor = UnityEngine.Color.black;
        GUI.Label(new Rect(x0+init.tschatten, y0+ init.tschatten, (init.fontlange10*5), init.yzeilenabstand), zeittextstr);  
			
			GUI.contentColor = init.f_orange;
			// Red, blinking with `init.blinken`, is used only while more than 5 seconds remain.
			// With `zt(4, ...)` the remaining time starts at 4, so that text is drawn in orange
			// for its whole life.
			if (zeittextendetime- 5 > currenttime) {
				GUI.contentColor = UnityEngine.Color.red;
			
				if (init.blinken == true)
					GUI.contentColor = UnityEngine.Color.red;
	            	else
					GUI.contentColor = init.f_orange;
				} else  
					GUI.contentColor = init.f_orange;
		GUI.Label(new Rect(x0, y0, (init.fontlange10*5), init.yzeilenabstand), zeittextstr);
		
		}
		
		else {
			// Resetting the expiry time to 0 makes this cleanup run only once after a message
			// expires. The "." placeholder replaces the old text.
			if (zeittextendetime>0) {
				zeittextendetime=0;
				zeittextstr=".";
			}
		
		
			// Below 15 fps the readout turns red and the test-mode target angle is left out.
			if (fps < 15) {
			GUI.contentColor = UnityEngine.Color.red;
			dummystr="fps:"+fps;
			} else
			{
	        GUI.contentColor = UnityEngine.Color.white;
				if (init.testmode == 0)
					dummystr="fps:"+fps;
				else
					dummystr="fps:"+fps+" zw:"+init.zielwinkel;
		}
		GUI.Label(new Rect(init.buttonbreite * 1.6f, init.devicehohe - init.yzeilenabstand, (init.fontlange10*4), init.yzeilenabstand), dummystr);

		}		
		
// The help box appears only on the start menu while help text is set and the ball is less than 5
// units from the tee. It is placed on the left edge, or against the right edge when the left-hand
// setting is on.
if (init.menunr == init.MENU_START && init.helpstr != String.Empty && init.teeentfernung < 5f) 
			{
				dummyint=(int)(init.fontlange10*2.5f);
				// The inner text width leaves one `boardrand` margin on each side of the box. The
				// text origin is then moved in by the same margin.
				dummyint2=dummyint- init.boardrand*2;
				if (init.PP_lefthand == 0)
					x0=1;
				else
					x0=init.devicebreite - dummyint;
				y0=1;
			GUI.Box(new Rect(x0, y0, dummyint, init.yzeilenabstand * 10), " ");
			
			x0=x0+ init.boardrand;
			y0=y0+ init.boardrand;
            GUI.contentColor = UnityEngine.Color.black;
			GUI.Label(new Rect(x0+ init.tschatten, y0+ init.tschatten, dummyint2, init.yzeilenabstand * 10), init.helpstr);
            GUI.contentColor = UnityEngine.Color.white;
			GUI.Label(new Rect(x0, y0, dummyint2, init.yzeilenabstand * 10), init.helpstr);
			}
			
		
		// Automatic frame-rate checks run only while `PP_fpstest` is below 3.
		if (init.PP_fpstest < 3)
		{	
				if (init.menunr == init.MENU_START) {
				// On the start menu, low fps (below 17) raises the FPS alert once the hole number
				// passes `fpstest` and the retest time has elapsed. While the grid is visible the
				// check is put off by 5 seconds instead.
				if (fpstest < init.lochnr  && testfpstime < currenttime && fps < 17) {
					if (init.showgrid==false)
						alertnr=ALERT_FPS;
					else
						testfpstime=currenttime+5;
				}
				}
					else if (init.menunr == init.MENU_INFO) {
					   // `fpstestinfo` steps 0 → 1 → 2, so each detail reduction on the info pages
					   // happens at most once. The first needs page 2, detail above 99 and fps
					   // below 18. The second needs page 4, detail above 74 and fps below 16.
					   if (fpstestinfo == 0 && init.zeigeinfonr == 2 && init.PP_grafikdetail > 99 && fps < 18)
						{
							hilf_reduce_detail();
							// The status line shows the detail value after `hilf_reduce_detail`
							// has changed it.
							zt(4,"1.autoset details to "+init.PP_grafikdetail+" %");
							fpstestinfo=1;	
						}
						
					   if (fpstestinfo == 1 && init.zeigeinfonr == 4 && init.PP_grafikdetail > 74 && fps < 16)
						{
							hilf_reduce_detail();
							zt(4,"2.autoset details to "+init.PP_grafikdetail+" %");
							fpstestinfo=2;	
						}
					
				}
		
		}

			GUI.contentColor = UnityEngine.Color.white;
			// zeigen der Schwunganzeige für die Rotation des Schlägerkopfes
			if (init.zeigeschwungpannelinfo == true)
				GUI.Label(new Rect(init.buttonbreite * 2, 
				                        init.buttonhohe * 2, 
				                        init.buttonbreite * 3,
				                        init.buttonbreite * 3), infozielentexture);

			if (init.menunr == init.MENU_INTRO || init.menunr == init.MENU_FINISHED) {
				init_bestlist. zeige_bestlist ();
			}

			// Everything in this block, from the ground info to the flight distance, is skipped on
			// the scoreboard, intermediate scoreboard, info and settings screens.
			if (init.menunr != init.MENU_SCOREBOARD && init.menunr != init.MENU_ZWISCHENSCOREBOARD &&
			    init.menunr != init.MENU_INFO && init.menunr != init.MENU_SETTINGS) {
				
				if (init.zeigeschwungpannelinfo == false) {
					GUI.Label(new Rect(init.x0groundbild,init.y0groundbild, init.groundbildbreite, init.groundbildbreite), groundtexture);
					
					// Surface label precedence: a negative index gives "UNKNOWN -1", then a ball
					// on the tee gives "Tee (-0%)", then water with `surfacestarke` above 0.8
					// gives plain "Water". Any other surface shows its name with the range loss
					// percentage. `cheatfai == 1` overrides all of these.
					if (surfaceIndex < 0) {
						dummystr = "UNKNOWN -1";
					}
					else if (init.liegtauftee == true) {
                        dummystr = "Tee (-0%)";
					} else {
						if (surfaceIndex == init.ART_FLATWATER) {
							// surfaceIndex Water
							if (surfacestarke > 0.8f) {
								// Wasser ist nicht erreichbar
                                dummystr = "Water";
							} else {
								dummystr = init.bodenStr[surfaceIndex] + " (-" + init.rangelost + "%)";
							}						
						}
						else {
                            dummystr = init.bodenStr[surfaceIndex] + " (-" + init.rangelost + "%)";
						}
					}
					
					if (init.cheatfai == 1) {
						dummystr = "cheatfai";
					}
					
                    GUI.contentColor = UnityEngine.Color.white;
					GUI.Label(new Rect(init.x0groundbildtext, init.y0groundbildtext, init.fontlange10*2, init.yzeilenabstand), dummystr);  
				}
				
				
				
				//gosthits schreiben
				if (init.academymode == 0 && init.PP_tournr == 0 && init.PP_gost > 0)
				{
					// The opponent line sits at the top of the swing-panel column. "!" is appended
					// while `gost_forceprecise` is set, and the text turns orange when
					// `gost_holedinlochnr` is below the current hole.
					x0 = init.x0schwungpannel + init.textrand;
					y0 =0;
					
					dummystr = gostnameStr+":"+init_scoreboard.gosthits[init.lochnr];
					if (gost_forceprecise == true)
							dummystr=dummystr+"!";
		            GUI.contentColor = UnityEngine.Color.black;
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*2, init.yzeilenabstand), dummystr);
		            if (gost_holedinlochnr < init.lochnr)
		                GUI.contentColor = init.f_orange;
			            else
		                GUI.contentColor = UnityEngine.Color.white;
		            GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), dummystr);
					dummyint=(int)init_scoreboard.gosthits[init.lochnr];
					if (dummyint > 0)
					{
						// The opponent marker is drawn only for a hole where it has shots. The
						// point must also be in front of the camera (`z > 0`) and horizontally
						// inside the action area.
						v3_dummypos = Camera.main.WorldToScreenPoint(target_gost.position);
						x0=(int)v3_dummypos.x;
						if (v3_dummypos.z > 0 && x0 > init.x0action && x0 < init.x1action)
						{	
							// Screen y from `WorldToScreenPoint` counts up from the bottom while
							// GUI y counts down, hence `devicehohe - y`. Subtracting the image
							// size puts the marker above the projected point.
							y0=(int)(init.devicehohe - v3_dummypos.y - init.gostbildbreite);
			                GUI.contentColor = init.f_orange;
							GUI.Label(new Rect (x0, y0, init.gostbildbreite, init.gostbildbreite), gosttexture);
						}
					}
				}
				
				x0=1;
				y0=0;
				dummyint=(int)init_scoreboard.par[init.lochnr];
				// Tee information is shown only while the ball is on the tee and no swing is in
				// progress (`ausholen` and `dreiclick` both 0).
				if (init.ballmode == init.BALLMODE_TEE && ausholen==0 && dreiclick == 0 ) {
					if (init.menunr != init.MENU_INTRO && init.menunr != init.MENU_INTRO_SHORTGAMEWAHL ) {
						// When help text is visible, only the hole number is shown here, keeping
						// the header short.
						if (init.helpstr == String.Empty)
							dummystr="Hole "+ init.lochnr + ": " +lochname + " (Par "+dummyint + ")";
						else
							dummystr=""+ init.lochnr;

		                GUI.contentColor = UnityEngine.Color.black;
		                GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*3, init.yzeilenabstand), dummystr);
		                GUI.contentColor = init.f_orange;
		                GUI.Label(new Rect(x0, y0, init.fontlange10*3, init.yzeilenabstand), dummystr);
					}



					x0=init.x0schwungpannel + init.textrand;
					y0=(int)init.y0schwungpannel;
					GUI.contentColor = UnityEngine.Color.black;
					dummystr=init.PP_playername;
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10, init.yzeilenabstand), dummystr);
		            GUI.contentColor = UnityEngine.Color.white;
		            GUI.Label(new Rect(x0, y0, init.fontlange10, init.yzeilenabstand), dummystr);

					y0 = (int)init.y0schwungpannel+ init.buttonhohe/3;
					GUI.contentColor = UnityEngine.Color.black;

					dummyint=(int)init_scoreboard.hits[init.lochnr];
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10, init.yzeilenabstand), "Shots:"+dummyint);
		            GUI.contentColor = UnityEngine.Color.white;
		            GUI.Label(new Rect(x0, y0, init.fontlange10, init.yzeilenabstand), "Shots:"+dummyint);

					x0=init.x0schwungpannel + init.textrand;
					y0=(int)(init.y0schwungpannel+ init.buttonhohe*2/3);
					// Multiplying by 10, truncating and then dividing by 10f keeps one decimal,
					// cut off rather than rounded. For example, 123.47 m becomes 1234 and shows as
					// "123.4 m". `PP_yard` values other than 0 or 1 show "Flag: off".
					if (init.PP_yard == 1) {
						dummyint=(int)(init.yardf * init.flagentfernung*10);
						dummystr="Flag:"+ (dummyint/10f) +" yd";
					} else if (init.PP_yard == 0) {
						dummyint=(int)(init.flagentfernung*10);
						dummystr="Flag:"+ (dummyint/10f) +" m";
					} else {
						dummystr="Flag: off";
					}
		            GUI.contentColor = UnityEngine.Color.black;
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*2, init.yzeilenabstand), dummystr);
		            GUI.contentColor = UnityEngine.Color.white;
		            GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), dummystr);

					
					y0=(int)(init.y0schwungpannel+ init.buttonhohe);
					if (init.PP_yard == 1) {
						// `yuberflag * -5 / 10` equals minus half of `yuberflag`, cut to one
						// decimal. For example, `yuberflag` of -3 gives 15 and shows "FH: +1.5".
						// Only positive values get an explicit "+", while zero shows as "0".
						dummyint=(int)(init.yardf * init.yuberflag * -5);
						if (dummyint > 0)
							dummystr="FH: +"+ (dummyint/10f) +" yd";
						else
							dummystr="FH: "+ (dummyint/10f) +" yd";
					} else {
						dummyint=(int)(init.yuberflag * -5);
						if (dummyint > 0)
							dummystr="FH: +"+ (dummyint/10f) +" m";
						else
							dummystr="FH: "+ (dummyint/10f) +" m";
					}
		            GUI.contentColor = UnityEngine.Color.black;
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*2, init.yzeilenabstand), dummystr);
		            GUI.contentColor = UnityEngine.Color.white;
		            GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), dummystr);

					y0=(int)(init.y0schwungpannel + init.buttonhohe * 4 / 3);
					// Swing modes 0–2 have their own names. Any other value is shown as the
					// three-click swing.
					if (init.PP_swingmode == 0)
						dummystr="Easy Swing";
					else if (init.PP_swingmode == 1)
						dummystr="Intuitive Swing";
					else if (init.PP_swingmode == 2)
						dummystr="Custom Swing";
					else
						dummystr="3 Click Swing";

		            GUI.contentColor = UnityEngine.Color.black;
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*2, init.yzeilenabstand), dummystr);
		            GUI.contentColor = UnityEngine.Color.grey;
		            GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), dummystr);
		

					y0=(int)(init.y0schwungpannel + init.buttonhohe * 1.3f);

					if (init.PP_yard == 0) {
						// The wind speed is `ballawind * 0.8` in km/h or `ballawind / 2` in mph,
						// truncated. For example, a `ballawind` of 20 shows "16 km/h" or "10 mph".
						dummy= ballawind * 0.8f;
						dummyint=(int)dummy;
						dummystr=dummyint+ " km/h";
					} else {
						dummyint=(int)(ballawind/2);
						dummystr=dummyint+ " mph";
					}

					// The wind label follows the `target_wind` object on screen, shifted left by a
					// third of `fontlange10`. It appears only with a low camera (`viewheight <
					// 8`), wind display enabled and a position right of `x0action`.
					if (Kamera.viewheight < 8 && init.zeigewind == true) {
						v3_dummypos = Camera.main.WorldToScreenPoint(target_wind.position);
						x0=(int)(v3_dummypos.x-init.fontlange10/3);
						if (x0 > init.x0action) {	
							y0=(int)(init.devicehohe - v3_dummypos.y + init.buttonhohe/3);
			                GUI.contentColor = UnityEngine.Color.black;
			                GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*2, init.yzeilenabstand), dummystr);
			                GUI.contentColor = init.f_orange;
			                GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), dummystr);
						}
					}

					
		
				}
				// Lite values 1 and 3 show a banner at the action-area centre, with value 3 using
				// its own text.
				if (init.liteversion == 1 || init.liteversion == 3) {
					y0 = init.yzeilenabstand*2;
					x0=init.xmaction - init.fontlange10/2;
		            GUI.contentColor = UnityEngine.Color.black;
					if (init.liteversion == 3)
						dummystr="44LITEVERSION";
					else
						dummystr="LITEVERSION";
		            GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*2, init.yzeilenabstand), dummystr);
		            GUI.contentColor = init.f_orange;
		            GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), dummystr);
		
				}
		
				// The days remaining from `litetestdays` are drawn only in the black copy of the
				// beta banner.
				if (init.liteversion == 2) {
					y0=init.yzeilenabstand*2;
					x0=init.xmaction - init.fontlange10/2;
		            GUI.contentColor = UnityEngine.Color.black;
		               GUI.Label(new Rect(x0+init.tschatten, y0+init.tschatten, init.fontlange10*3, init.yzeilenabstand), init.betateststr + " ("+litetestdays+" days)");
		            GUI.contentColor = init.f_orange;
		                GUI.Label(new Rect(x0, y0, init.fontlange10*2, init.yzeilenabstand), init.betateststr);
				}
				
				
				
				// While the ball flies or after it has stopped, the distance is shown truncated to
				// whole units. The black copy also carries the first-touch distance in brackets,
				// and nothing is drawn when distance units are off.
				if (init.menunr == init.MENU_FLY || init.menunr == init.MENU_GESTOPPT) {
					if (init.PP_yard == 1) {
						dummyint=(int)(init.yardf * init.ballentfernung);
						dummystr=string.Empty + dummyint+ " yd";
						dummyint=(int)(init.yardf * init.firsttouchdistance);
						dummystr2=" (" + dummyint+ ")";

					} else {
						dummyint=(int)(init.ballentfernung);
						dummystr= string.Empty+ dummyint+ " m";
						dummyint=(int)(init.firsttouchdistance);
						dummystr2=" (" + dummyint+ ")";
					}
					if (init.PP_yard < 2) {
			            GUI.contentColor = UnityEngine.Color.black;
			            GUI.Label(new Rect(init.buttoncenterx+init.tschatten, init.buttonhohe+init.tschatten, init.fontlange10, init.yzeilenabstand), dummystr+dummystr2);
			            GUI.contentColor = UnityEngine.Color.white;
			            GUI.Label(new Rect(init.buttoncenterx, init.buttonhohe, init.fontlange10, init.yzeilenabstand), dummystr);
					}
					// On hole 1, for the first two shots, a tap hint is shown. It is red "tap to
					// follow ball" with the fixed camera, otherwise yellow "tap to turn to flag".
					if (init.lochnr == 1) {
					dummyint=(int)init_scoreboard.hits[init.lochnr];
						if (dummyint<3 ) {
		                    GUI.contentColor = UnityEngine.Color.red;
							if (init.camview ==init.CAMVIEWMODE_FIXED)
							{
		                        GUI.contentColor = UnityEngine.Color.red;
		                        GUI.Label(new Rect(init.buttoncenterx, init.buttonhohe * 6, init.fontlange10*2, init.yzeilenabstand), "tap to follow ball");

							}
							else
		                    {
								GUI.contentColor = UnityEngine.Color.yellow;
		                        GUI.Label(new Rect(init.buttoncenterx, init.buttonhohe * 6, init.fontlange10*2, init.yzeilenabstand), "tap to turn to flag");
							}
						}
					}
				}
			}


		// The spin indicator appears during flight or on info page 9, but only once
		// `allowbackspinstart` is set.
		if (init.menunr == init.MENU_FLY || init.zeigeinfonr == 9) {
			if (allowbackspinstart == true) {
	           GUI.contentColor = UnityEngine.Color.white;
	           GUI.Label(new Rect(init.x0backspinball, init.y0backspinball, init.backspinballbreite, init.backspinballbreite), backspin0texture);
	           if (backspin > 0) {
	               // The arrow moves `backspin * deltaTime * 20` pixels per draw and wraps at the
	               // range ends. Backspin moves it down from min to max, and topspin moves it up
	               // from max to min using the topspin texture. For example, a backspin of 3 at a
	               // 0.02 s frame moves it 1.2 px.
	               init.pfeildy =init.pfeildy + backspin * Time.deltaTime * 20f;
	               if (init.pfeildy > init.backspinpfeilmax)
	                   init.pfeildy = init.backspinpfeilmin;
	               GUI.Label(new Rect(init.x0backspinpfeil, init.pfeildy, init.backspinpfeilbreite, init.backspinpfeilbreite), pfeiltexture);
	           }
	           if (backspin < 0) {
	               init.pfeildy =init.pfeildy + backspin * Time.deltaTime * 20f;
	               if (init.pfeildy < init.backspinpfeilmin)
	                   init.pfeildy = init.backspinpfeilmax;
	               GUI.Label(new Rect(init.x0backspinpfeil, init.pfeildy, init.backspinpfeilbreite, init.backspinpfeilbreite), pfeiltexturetopspin);
	           }
	           GUI.contentColor = UnityEngine.Color.black;
	           // The raw spin value is printed beside the ball in black.
	           GUI.Label(new Rect(init.x0backspinpfeil, init.y0backspinball, init.fontlange10/2, init.yzeilenabstand), string.Empty + backspin);
			}
		}



}

	// zeittext: statuszeile unten fuer sekunden
	public static void zt(int sekunden, string text)
	{
		zeittextstr = text;
		// The expiry is an absolute time on the `currenttime` clock. Each call replaces any
		// message still showing, and `anzeige` clears it once that time has passed.
		zeittextendetime = currenttime + sekunden;
	}
}
