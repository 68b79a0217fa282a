/*
 * Moves a computer-controlled ghost ball through a state machine held in gm, advancing it one step
 * from currenttime on each call to gostplayer and writing the result to target_gost. The class
 * also poses the golfer's hand and club, draws a screen-space grid around the flag, moves to the
 * next played hole, precomputes club ranges and draws the finished-round menu. The methods share
 * the gost* fields, the init settings object and the scene transforms. gostplayer_repeat_hit rolls
 * the ghost back after a failed shot. greengrid, DrawLine and menusub_finished use Unity's
 * immediate-mode GUI, so they only work inside the OnGUI pass.
 */
using System;
using UnityEngine;

public partial class Steuerung : MonoBehaviour // was geschieht im spiel, what happens in the game, main spielablauf
{
	// ###################################################################
	// ########              MAIN  IF                            #########
	// ###################################################################
	public virtual void gostplayer()
	{
		// gostplayer runs one step per call. art holds the surface type from get_MainTexture and
		// stays 0 when the position lies off the terrain.
		int art=0;

		// gostschlag is 1 after the tee shot, so gost_forceprecise2 makes the second shot aim
		// without random scatter.
		if(gost_forceprecise2 && gostschlag==1) // changes before second shot
			gost_forceprecise=true; /// need a bit to go back to the right direction if after hit flyzeit ist lang


		// This runs before the state check, on every call, even in GM_WAIT: a fast test run on
		// hole 2 hides the swing panel and top camera and shows the intermediate scoreboard.
		if(init.gosttestspeed>8 && init.lochnr==2)
		{	init.zeigeschwungpannel=false;
			schwungpannelObject.SetActive(init.zeigeschwungpannel);
			init.zeigetopcam=false;
			target_topcam.gameObject.SetActive(init.zeigetopcam);

			init.menunr=init.MENU_ZWISCHENSCOREBOARD;
			if(init.PP_tournr>0)
				tour.tour_sortieren(init.lochnr-1);
			init.zeigescoreboard=true;
			scoreboardObject.SetActive(init.zeigescoreboard);
		}


	// GM_WAIT, GM_START and GM_STOP return early. TEE, FAIR, FLY and GREEN fall through to the
	// transform update and the hit cap at the end.
	if(gm==GM_WAIT)
		return;
	else if(gm==GM_START) //choose schlagerint
	{	gostschlag=0;
		gm=GM_TEE;
		return;
	}

		else if(gm==GM_STOP)
		{

			///hole a put
			xzielgost=target_flag.position.x;
			// The shot aims at the flag, except on the second shot when gost2x is above 1, where
			// it aims at the point gost2x/gost2z instead.
			zzielgost=target_flag.position.z;
			if(gostschlag==1 && gost2x>1)
			{	xzielgost=gost2x;
				zzielgost=gost2z;
			}
			gostflagentf=hilf_geo_functions.get_entfernung_to_target(gostx,gostz,xzielgost,zzielgost);
			gostzielwinkel=hilf_geo_functions.get_worldwinkel_to_target(gostx,gostz,xzielgost,zzielgost);
			// The default is a full swing of 1.1. Off the terrain, art stays 0, so the ghost is
			// treated as off the green.
			gostschwung=1.1f;
			if(gostx<init.terrainminx || gostz<init.terrainminz || gostx>init.terrainmaxx || gostz>init.terrainmaxz)
				init.fehlerstr="sollte nie passieren: gostplayer SI ausserhalb terrain=-1 ";
			else
				art=get_MainTexture(new Vector3(gostx,gosty,gostz));
			// On the green the ghost putts with the putter (SCHLAGERMAX) and a swing of
			// distance/20, e.g. 10 → 0.5. Below 1.5 the swing is 0.085 and below 3 it is 0.2.
			if(art==init.ART_GREEN)
			{	gostschlager=init.SCHLAGERMAX;
				gostschwung=gostflagentf/20.0f;
				if(gostflagentf<1.5f)
					gostschwung=0.085f;
				else if(gostflagentf<3.0f)
					gostschwung=0.2f;
				// The int overloads of Random.Range exclude the upper bound, so the aim shifts by
				// -5..+4 degrees. Setting gostflagentf to 999 blocks the hole-out test in
				// GM_GREEN, so a jittered putt can only stop. For example, with gosttalentput 6 a
				// long putt misses on 3 of 5 draws (7, 8, 9).
				if(gostflagentf>5)
				{	if(gosttalentput<UnityEngine.Random.Range(5,10))
					{	gostzielwinkel=gostzielwinkel-5.0f+UnityEngine.Random.Range(0,10);
						gostflagentf=999;//neu wuerfeln
					}
				}
				else if(gostflagentf>2.5)
				{	if(gosttalentput<UnityEngine.Random.Range(0,10))
					{	gostzielwinkel=gostzielwinkel-5.0f+UnityEngine.Random.Range(0,10);
						gostflagentf=999;//neu wuerfeln
					}
				}
			}
			else
			{	if(gostflagentf<70)
				{	gostschlager=11;
					if(gostflagentf<5)
						gostschwung=0.2f;
					else if(gostflagentf<10)
						gostschwung=0.35f;
					else if(gostflagentf<20)
						gostschwung=0.55f;
					else if(gostflagentf<40)
						gostschwung=0.7f;
					else if(gostflagentf<55)
						gostschwung=0.9f;
				}
				else if(gostflagentf<83)
					gostschlager=12;
				else
				{	gostschlager=1;
					// Each club 1..10 whose roll range times 1.1 exceeds the distance overwrites
					// the choice, so the highest-index match wins. If none matches, club 1 stays.
					for (int i=1;i<11;i++) //11=schlager wood sample
					{	dummy2=System.Convert.ToSingle(init.schlagerrange105roll[i]);
						dummy=dummy2*1.1f;
						if(gostflagentf<dummy)
							gostschlager=i;
					}
				}
				// The scatter is uniform within ±gosttalentmaxrichtung degrees. After a repeat
				// hit, forceprecise is true, so the retry gets no scatter.
				if(!gost_forceprecise) // randombereich aus range rausnehmen
					gostzielwinkel=gostzielwinkel-gosttalentmaxrichtung+UnityEngine.Random.Range(0 , gosttalentmaxrichtung*(2.0f));
			} //not green
			// GM_FAIR fires the chosen shot on the next call.
			gm=GM_FAIR;
			return;
		}
		else if(gm==GM_TEE || gm==GM_FAIR) //change from fair to fly
		{
			// A shot fires only when helimode is 0 and the ghost is farther from the flag than
			// init.flagentfernung, or whenever gosttest is above 0. Otherwise the state stays
			// unchanged.
			dummyint=0;
			if(init.helimode==0)
				if(hilf_geo_functions.get_entfernung_to_target(gostx,gostz,target_flag.position.x,target_flag.position.z)>init.flagentfernung)
					 dummyint=1;
			if(init.gosttest>0)
				dummyint=1;
			if(dummyint==1)
			{	goststartzeit=currenttime;
				// On the tee, the ghost is placed 0.1 above the tee, aims at gosttw with club
				// gostts, and uses gostschwungvorgabe only if it is below full swing.
				if(gm==GM_TEE)
				{	gostx=target_tee.position.x;
					gosty=target_tee.position.y+0.1f;
					gostz=target_tee.position.z;
					gostzielwinkel=gosttw;
					if(!gost_forceprecise) // randombereich aus range rausnehmen
						gostzielwinkel=gostzielwinkel-gosttalentmaxrichtung+UnityEngine.Random.Range(0 , gosttalentmaxrichtung*(2.0f));
					gostschlager=gostts;
					gostschwung=1.1f;
					if(gostschwungvorgabe<1.1f)
						gostschwung=gostschwungvorgabe;
				}
				float vxz=0;
				float v=0;
				//berechnen winkel v's, schwung schon in anischwung
				v=System.Convert.ToSingle(init.schlagerv[gostschlager]);
				gostschlagergrad=System.Convert.ToInt32(init.schlagergrad[gostschlager]); // hoch winkel schlag
				v=gostschwung*v*init.speedmassstab;
				goststartx=gostx;
				goststarty=gosty;
				goststartz=gostz;
				goststartvy=v*Mathf.Sin(gostschlagergrad*Mathf.Deg2Rad);
				vxz=v*Mathf.Cos(gostschlagergrad*Mathf.Deg2Rad);
				goststartvx=vxz*Mathf.Sin(gostzielwinkel*Mathf.Deg2Rad);
				goststartvz=vxz*Mathf.Cos(gostzielwinkel*Mathf.Deg2Rad);
				// A putter shot rolls in GM_GREEN. Every other club flies in GM_FLY.
				gm=GM_FLY;
				if(gostschlager==init.SCHLAGERMAX)
					gm=GM_GREEN;

				// The stroke is counted here, at launch. A failed shot later adds another stroke
				// in gostplayer_repeat_hit.
				gostschlag=gostschlag+1;
				init_scoreboard.add_gosthits(init.lochnr,1);
				if(!gost_forceprecise)
					gostinfostr="precise false";
				else
					gostinfostr="precise true";
				// Setting goststreckemax to -1 lets the first rolled distance in GM_GREEN become
				// the maximum.
				goststreckemax=-1;
			}
		} //gm_tee
		else if(gm==GM_FLY)
		{	gosttime=((currenttime-goststartzeit)*init.gosttestspeed);
			gosty=goststarty+gosttime*(goststartvy-6.0f*gosttime);
			gostx=goststartx+goststartvx*gosttime;
			gostz=goststartz+goststartvz*gosttime;
			//  ##################
			//  potentielle aeuserts
			//  ###################
			if(gostx<init.terrainminx || gostz<init.terrainminz || gostx>init.terrainmaxx || gostz>init.terrainmaxz)
			{	zt(5,"ghost terrain out...fly");
				gostplayer_repeat_hit();
			}
			else
			{
			gostbodenhohe=rwterrain.SampleHeight (new Vector3 (gostx,gosty,gostz));
			art=get_MainTexture(new Vector3(gostx,gosty,gostz));
			//ueberpruefen ob rumkullern machen oder platzieren, abpraellhoehe terrain wird geholt
			gostvy=goststartvy-12.0f*gosttime; // v geschwidgkeit bzw tempo an der stelle
			// On ground contact, abkoeff scales the rebound height and dummyvxz the horizontal
			// speed for each surface. Water damps most (0.02), and rock keeps half.
			if(gosty<gostbodenhohe)
			{	gosty=gostbodenhohe; //boingkeit
				float abkoeff=0;
				float dummyvxz=0;
				if(art==init.ART_BEACH || art==init.ART_FLATWATER || art==init.ART_BUNKER)
				{	abkoeff=0.05f;
					dummyvxz=0.2f;
					if(art==init.ART_FLATWATER)
					{	abkoeff=0.02f;
						dummyvxz=0.02f;
					}
				}
				else if(art==init.ART_DEEPROUGH)
				{	abkoeff=0.1f;
					dummyvxz=0.1f;
				}
				else if(art==init.ART_ROCK)
				{	abkoeff=0.5f;
					dummyvxz=0.5f;
				}
				else if(art==init.ART_LIGHTROUGH)
				{	abkoeff=0.2f;
					dummyvxz=0.3f;
				}
				else if(art==init.ART_GREEN)
				{	abkoeff=0.35f;
					dummyvxz=0.5f;
				}
				else
				{	abkoeff=0.35f;
					dummyvxz=0.5f;
				}
				// abprellvy
				if(gostvy<0)
					goststartvy=-1.0f*gostvy*abkoeff;
				else
					goststartvy=gostvy*abkoeff;

				goststartvx=goststartvx*dummyvxz;
				goststartvz=goststartvz*dummyvxz;

				// Each bounce starts a new arc from here with the time reset.
				// gostplayer_repeat_hit restores these goststart values, so it returns to the last
				// launch or bounce point.
				goststartx=gostx;
				goststarty=gostbodenhohe;
				goststartz=gostz;
				goststartzeit=currenttime;
					// The ball stops only when both horizontal components are within ±1. For
					// example, vx=4 on light rough becomes 1.2 after one bounce and 0.36 after the
					// next, so it stops on the second bounce.
					dummy=1; // nur stop wenn boing zu geringe

				if(goststartvx>-dummy && goststartvx<dummy
				&& goststartvz>-dummy && goststartvz<dummy)
				{	gm=GM_STOP; // gurkwasser from stop
					// In GM_STOP the next call chooses the next shot. Rock and flat water count as
					// failed and replay.
					gost_forceprecise=false; //falloff
					//from stop  no mistake because real player rolls anywayh down and will always be in water even in repeathitgostplayer;
					if(art==init.ART_ROCK)
					{	zt(2,"ghost rock...");
						gostplayer_repeat_hit();
					}
					if(art==init.ART_FLATWATER)
					{	zt(2,"ghost water...");
						gostplayer_repeat_hit();
					}
				}
			}
			//  ##################################
			//  mistake
			//  #####################################
			if(gosty<init.meereshohe)
			{	zt(2,"ghost water...");
				gostplayer_repeat_hit();
			}
			else if(gosty<init.minimumlevelforout)
			{	zt(2,"ghost out level....");
				gostplayer_repeat_hit();
			}

			} //terrainout if
		} //flyloop
		else if(gm==GM_GREEN)
		{
			// The rolled distance is v·t - 0.1·v·t², which peaks at t=5 and then shrinks. Once it
			// falls below the recorded maximum, the ghost stops. For example, v=2 peaks at 5
			// units.
			gosttime=((currenttime-goststartzeit)*init.gosttestspeed);
			float xstrecke=(goststartvx-gosttime*goststartvx*(0.1f))*gosttime;
			float zstrecke=(goststartvz-gosttime*goststartvz*(0.1f))*gosttime;

			gostx=goststartx+xstrecke;
			gostz=goststartz+zstrecke;

			float verbstr=Mathf.Sqrt(xstrecke*xstrecke+zstrecke*zstrecke)/init.massstab;
			if(verbstr>goststreckemax)
				goststreckemax=verbstr;
			if(verbstr<goststreckemax)
			{	gm=GM_STOP;	gost_forceprecise=false;	} //falloff kreis if

			// When the roll passes the flag distance, the putt is holed. A value of 999 set in
			// GM_STOP prevents this.
			if(verbstr>gostflagentf)
			{	gost_holedinlochnr=init.lochnr;
				gm=GM_WAIT;	gost_forceprecise=false;
				if(init.gosttest==2)
					hilf_letztes_loch();
			}
			if(gostx<init.terrainminx || gostz<init.terrainminz || gostx>init.terrainmaxx || gostz>init.terrainmaxz)
			{	zt(3,"ghost terrain out green");
				gostplayer_repeat_hit();
			}
			else
			{

			gostbodenhohe=rwterrain.SampleHeight (new Vector3 (gostx,gosty,gostz)); // zustopdie abprallhohen
			art=get_MainTexture(new Vector3(gostx,gosty,gostz));
			// The ghost keeps to the ground while rolling, and any surface other than green stops
			// it.
			gosty=gostbodenhohe; //boingkeit
			if(art!=init.ART_GREEN)
			{	gm=GM_STOP;	gost_forceprecise=false;	}
			}
		} //gm_green
		//#########################################
		//   set to terrain hoehe
		//#########################################
		Vector3 gostpos=target_gost.position;
		gostpos.x=gostx;
		gostpos.z=gostz;
		if(gm==GM_WAIT)
			gostpos.y=gosty-0.2f;
		else
			gostpos.y=gosty+0.07f;
		target_gost.position=gostpos;
		//  ##################################
		//  mistake / hole out
		//  #####################################

		dummyint=System.Convert.ToInt32(init_scoreboard.gosthits[init.lochnr]); //gost
		// Once a hole has more than 12 ghost hits, the ghost is treated as holed out.
		if (dummyint>12) // ball kehrt zurueck spaetestens bei 5
		{	gost_holedinlochnr=init.lochnr;
			if(init.gosttest==2)
				hilf_letztes_loch();
			gm=GM_WAIT;
		}
	}//gosplayer.........................


	/// <summary>
	/// Adds a penalty stroke on top of the one counted at launch. After the first shot it returns
	/// to GM_START to retee. After later shots it decrements gostschlag and re-aims from GM_STOP.
	/// The lines after the else always run: they force a precise retry and restore the last
	/// goststart position.
	/// </summary>
	public virtual void gostplayer_repeat_hit()
	{
		if(gostschlag==1) // tee oder 2.ter start
		{	gm=GM_START;
			gostschlag=0;
			init_scoreboard.add_gosthits(init.lochnr,1);
		}
		else if(gostschlag>1)
		{	gm=GM_STOP;	gostschlag=gostschlag-1;
			init_scoreboard.add_gosthits(init.lochnr,1);
		}
		else
			init.fehlerstr="sollte nie passieren: gostplayer gostschlag meerhohe:"+gostschlag;
			gost_forceprecise=true;
			gosty=goststarty;
			gostx=goststartx;
			gostz=goststartz;
	}


	/// <summary>
	/// Sets GM_WAIT and advances lochnr. Going past lochmax only records an error string, and the
	/// level still loads. The loads and resets then rebuild ball, cameras and aim for the new hole.
	/// The helicopter mode stays off for the intro and tours 6, 7, 8 and 10.
	/// </summary>
	public virtual void goto_next_hole()
	{
		gm=GM_WAIT; //erst bei tee schlag werden werte gesetzt
		init.lochnr=init.lochnr+1;
		if(init.lochnr>init.lochmax)
			init.fehlerstr="goto_next_hole lochnr>lochmax";

		get_level_daten(init.lochnr,0);
		set_ball_to_tee();
		init.zeigeballbig=true;
		ballbigObject.SetActive(init.zeigeballbig);
		get_flagwinkel();
		get_flagentfernung();
		ResetBallKameraWinkel_LookToFlag();
		reset_topcam();
		reset_topzeiger();
		init.zielwinkel=init.flagwinkel;
		set_hand_to_ball();

		// #############   intro oder sehr schwer, dann heli aus.....
		if(init.menunr==init.MENU_INTRO || init.PP_tournr==6 || init.PP_tournr==7 || init.PP_tournr==8 || init.PP_tournr==10)
			init.helimode=0;
		else
		{	init.helimode=1;
			init.helistartzeitpunkt=currenttime;
		}
	}


	/// <summary>
	/// pfeilhoch is the swing angle anischwung plus 11 for a punch or 3 for a chip. It drives the
	/// hand pose below.
	/// </summary>
	public virtual void golfer()
	{float handwinkely=0;
	float handwinkelz=0;
	float handwinkelx=0;

	float pfeilhoch=0;

		if(init.schlagart==init.SCHLAGART_PUNCH) // = pitching um 11 grad aendern
			pfeilhoch=anischwung+11.0f;
		else if(init.schlagart==init.SCHLAGART_CHIP) // chip und pitch schlagen hoeher ab mit 0.7.h.....
			pfeilhoch=anischwung+3.0f;
		else
			pfeilhoch=anischwung;


	// ###   neuer schlaeger .sichtbar
	if(init.schlagerdata!=init.schlagernr)
	{	init.schlagerdata=init.schlagernr;
		if(init.schlagernr==init.SCHLAGERMAX)
		{	init.schlagerbahnx=0.4f; //mashstab wird noch mit den meter multipliziert spaeter v*10 wegen armlaenge
			init.schlagerbahnz=20.0f; // in grad kurven levelbereich
			init.schlagerlie=13; //grad rasenauflage
			init.schlagerdx=0.25f; //.25insoforn schlager hand
			init.schlagerdy=0.94f; //hoehe legen
			init.schlagerhinterrucken=0.1f;
			init.schlagerarmeinfluss=0.1f;
			
			schlagerwoodObject.SetActive(false);
			schlagerdriverObject.SetActive(false);
			schlagerironObject.SetActive(false);
			schlagerputterObject.SetActive(true);
		}
		else if(init.schlagernr<3)
		{	init.schlagerbahnx=1.7f+(100.0f-pfeilhoch)/300.0f;
			init.schlagerbahnz=1.8f;
			init.schlagerlie=28.0f;
			init.schlagerdx=0.49f;
			init.schlagerdy=0.84f;
			init.schlagerhinterrucken=0.3f;
			init.schlagerarmeinfluss=1.0f;
			if(init.schlagernr==0)
			{	schlagerwoodObject.SetActive(false);
				schlagerputterObject.SetActive(false);
				schlagerironObject.SetActive(false);
				schlagerdriverObject.SetActive(true); //schlaeger hoch von winkel und vomr vollen schwung
				if(init.PP_itemdriver==2 || init.PP_itemdriver==12) //alternative wasserspielmeterial fuer driver oben..
					schlagerdriverObject.renderer.material=blacktotalmaterial;
				else  //black
					schlagerdriverObject.renderer.material=schlagermaterial;
			}
			else
			{	schlagerdriverObject.SetActive(false);
				schlagerputterObject.SetActive(false);
				schlagerironObject.SetActive(false);
				schlagerwoodObject.SetActive(true);
			}
		}
		else // iron ..... flopp, lie, dy und dx gleich, dx aus range105
		{	init.schlagerlie=28.0f;
			init.schlagerdx=0.49f;
			init.schlagerdy=0.84f;
			if(init.schlagart==init.SCHLAGART_CHIP) //chippen
			{	init.schlagerbahnx=0.7f; //chipschlaeger schlaegt aufsteigenden bogen, kleiner 1 weil 0.95 weiter geschwungene bahn
				init.schlagerbahnz=5.0f;
				init.schlagerhinterrucken=0.1f;
				init.schlagerarmeinfluss=0.1f;
			}
			else if(init.schlagart==init.SCHLAGART_PITCH)
			{	init.schlagerbahnx=1.8f;
				init.schlagerbahnz=2.2f;
				init.schlagerhinterrucken=0.2f;
				init.schlagerarmeinfluss=0.7f;
			}
			else if(init.schlagart==init.SCHLAGART_PUNCH) //hinter willow, dann wird winkel aber dazuaddiert
			{	init.schlagerbahnx=1.8f;
				init.schlagerbahnz=2.2f;
				init.schlagerhinterrucken=0.2f;
				init.schlagerarmeinfluss=0.7f;
			}
			else //normal 25grad 9er ball roll  anischwung 50 wobei am anf grad*50 verrechnet wird  daher 2.26666 normal
			{	init.schlagerbahnx=2.2695f;
				init.schlagerbahnz=1.8f;
				init.schlagerhinterrucken=0.3f;
				init.schlagerarmeinfluss=1.0f;
			}

			schlagerwoodObject.SetActive(false);
			schlagerdriverObject.SetActive(false);
			schlagerputterObject.SetActive(false);
			schlagerironObject.SetActive(true);
		}
	} //neue schlaeger..........

	// Yaw follows the aim, pitch is pfeilhoch × schlagerbahnx, and roll is the lie plus or minus
	// pfeilhoch/schlagerbahnz. For example, putter with pfeilhoch 40 forward gives 13 - 2 = 11.
	handwinkely=init.zielwinkel;// hier wird eien default von 90 fuer di richutung gesetzt...is aber ok
	handwinkelx=pfeilhoch*init.schlagerbahnx;
	if(anischwung<0)
		handwinkelz=init.schlagerlie+pfeilhoch/init.schlagerbahnz;
	else
		handwinkelz=init.schlagerlie-pfeilhoch/init.schlagerbahnz;
	float zielrad=init.zielwinkel*Mathf.Deg2Rad; //winkelz in rad
	float dx=init.schlagerdx*init.massstab; //oder 2.2695
	float h;
	float zversatz;
	float zxextra;
	float zzextra;

	float dy=0;

	Vector3 handpos=target_hand.position;
	// h2bhohe is the ground height under the ball set by set_hand_to_ball. The hand stands
	// schlagerdx × massstab from the golfer along the aim, turned an extra 0.5 rad for a punch.
	handpos.y=h2bhohe+init.schlagerdy*init.massstab; //1.03/0.84
	target_hand.position=handpos;

  		if(init.schlagart==init.SCHLAGART_PUNCH) //get "hinter" willow...macht noch teile der gesamten armlaenge
		{	handpos=target_hand.position;
			handpos.x=golferx-dx*Mathf.Cos(zielrad+0.5f);
			handpos.z=golferz+dx*Mathf.Sin(zielrad+0.5f);
			target_hand.position=handpos;
		}
		else
		{	handpos=target_hand.position;
			handpos.x=golferx-dx*Mathf.Cos(zielrad);
			handpos.z=golferz+dx*Mathf.Sin(zielrad);
			target_hand.position=handpos;
		}

	// armeinfluss zum schlaeger
	dy=0.8f*init.massstab;
	// Net lift is armeinfluss × dy × (1 - cos pfeilhoch): none at 0°, and armeinfluss × dy at 90°.
	// zzextra adds a backswing offset proportional to |anischwung|/100.
	h=init.schlagerarmeinfluss*(dy*Mathf.Cos(pfeilhoch*Mathf.Deg2Rad)); //dx, dy berechnet fix 0.8 *cos aus aufwaertswinkel von arm schlag
	zxextra=init.schlagerarmeinfluss*(dy*Mathf.Sin(pfeilhoch*Mathf.Deg2Rad));//dy*sin einfluss armaufwaets
	if(anischwung<0) //winkelrueck
		zzextra= dy*init.schlagerhinterrucken*(-1.0f*anischwung/100.0f);
	else
		zzextra= dy*init.schlagerhinterrucken*(anischwung/100.0f);

	// This rotates the forward offset (zxextra) and the backswing offset (zzextra) by the aim
	// angle into world x/z shifts, which are then subtracted from the hand position.
	zversatz=zxextra*Mathf.Cos(zielrad); // zxextra noch in richtung von winkelz z drehen
	zxextra=zxextra*Mathf.Sin(zielrad);
	zversatz=zversatz-zzextra*Mathf.Sin(zielrad);
	zxextra=zxextra+zzextra*Mathf.Cos(zielrad);
	handpos=target_hand.position;
	handpos.z=handpos.z-zversatz; //schlaeger ueberholt bewegung ball
	handpos.y=handpos.y-h+dy*init.schlagerarmeinfluss;
	handpos.x=handpos.x-zxextra;
	target_hand.position=handpos;

		target_hand.rotation=Quaternion.Euler(handwinkelx,handwinkely,handwinkelz);
	}



	public virtual void greengrid()
	{
		// greengrid draws only rows along x, spaced 2.5 world units, from -gridanzahl to
		// +gridanzahl around the flag: 15 rows of 14 segments at size 7.
		float linienbreite=1.0f; //mal auf gruen 2.5m x 2.5 -> laenge = = 25cm
		Color gridcolor=Color.black;
		int x0dummy=0;
		int y0dummy=0;
		Vector2 p0=new Vector2(0.0f,0.0f);
		Vector2 p1=new Vector2(100,100);
		Vector3 vpos=new Vector3(0,0,0);
		int gridanzahl=7;  //entfernung/2.5 *2 +7 uberschuss mit mehr depth?
		int xlinks=0-init.buttonbreite; // fuer bildschirmdarstellung
		int xrechts=init.devicebreite+init.buttonbreite;

		// showgridsmall is set when fps drops below 10 and is not cleared here.
		if(fps<10)
			init.showgridsmall=true;
		if(init.showgridsmall)
		{	gridanzahl=5;
			dummy=2.5f;
		}
		else
		{	gridanzahl=7;
			dummy=2.5f;
		}

		//    sichtbarer roter grid
		y0dummy=0-gridanzahl;
		for(;y0dummy<=gridanzahl;y0dummy++) // erst mal x von links nach rechts
		{	x0dummy=0-gridanzahl;
			dummyint=1;
			//entry oben
			vpos.x=target_flag.position.x+(x0dummy)*dummy;
			vpos.z=target_flag.position.z+(y0dummy)*dummy;
			// Terrain.SampleHeight uses only x and z, so the 300 is ignored. Screen y is flipped
			// because WorldToScreenPoint starts at the bottom left and GUI at the top left.
			vpos.y=rwterrain.SampleHeight (new Vector3 (vpos.x,300,vpos.z));
			v3_dummypos=Camera.main.WorldToScreenPoint(vpos);
			x0=(int)v3_dummypos.x;
			// A point counts as visible if x lies within one button width beyond either screen
			// edge and y lies on the screen.
			if(x0<xlinks || x0>xrechts)
				dummyint=0;
			y0=(int)(init.devicehohe-v3_dummypos.y);
			if(y0<0 || y0>init.devicehohe)
				dummyint=0;
			p0=new Vector2(x0,y0);

			for(x0dummy=1-gridanzahl;x0dummy<=gridanzahl;x0dummy++) // erst mal x von links nach rechts
			{
			dummyint2=1;
			//von
			//aktuell anzeigen
			vpos.x=target_flag.position.x+(x0dummy)*dummy;
			vpos.z=target_flag.position.z+(y0dummy)*dummy;
			vpos.y=rwterrain.SampleHeight (new Vector3 (vpos.x,300,vpos.z));
			v3_dummypos=Camera.main.WorldToScreenPoint(vpos);
			x0=(int)v3_dummypos.x;
			if(x0<xlinks || x0>xrechts)
				dummyint2=0;
			y0=(int)(init.devicehohe-v3_dummypos.y);
			if(y0<0 || y0>init.devicehohe)
				dummyint2=0;
			p1=new Vector2(x0,y0);
			// A segment is drawn only when both ends are visible and it spans at least one pixel.
			// The end flag then carries over as the next start flag.
			if(Mathf.Abs(p0.x-p1.x)<1 && Mathf.Abs(p0.y-p1.y)<1) // zu klein, bild flackert
				dummyint=0;
			if(dummyint==1 && dummyint2==1)
				DrawLine(p0,p1,gridcolor,linienbreite);
			p0=p1;
			dummyint=dummyint2;
			}
		}
	}


	/// <summary>
	/// The loop advances lochnr past holes whose next playhole entry is not 1. goto_next_hole then
	/// adds one more. For example, at lochnr 3 with hole 4 skipped and hole 5 played, the ghost
	/// moves to 4 and then to 5.
	/// </summary>
	public virtual void hilf_letztes_loch()
	{	int x0dummy=0;

		for(dummyint=0;dummyint==0 && init.lochnr<init.lochmax;) // solange ausgelassene loecher ueberspringen
		{	if(init_scoreboard.playhole[init.lochnr+1]==1) //gespiel
				dummyint=1;
			else
				init.lochnr++;
		} //for leere loecher
		if(init.lochnr<init.lochmax)	// nur erhoehen wenn geloecht werden soll
		{
			goto_next_hole();
			savegame();
			init.menunr=init.MENU_START;//sonst schlecht zu kontrolle ende
			// kurz zeigen fuer aufsammeln
			testfpstime=currenttime+2;
		}
		else
		{
			// schon hier berechen ob 18 loecher gespielt
			dummyint=18;
			// The value 18 is only a marker: it stays unless some hole 1..lochmax has playhole 0,
			// and the best list is checked only when all holes were played.
			for(x0dummy=1;x0dummy<=init.lochmax;x0dummy++)
				if(init_scoreboard.playhole[x0dummy]==0)
					dummyint=0;
			if(dummyint==18)
				init_bestlist.check_bestlist_record();
			init.menunr=init.MENU_FINISHED;
			init.roundfinished=true;
			savegame();
		}
	}


	public virtual void hilf_reduce_detail()
	{
		// Steps the detail down: above 76 → 75 → 50 → 25 → 10. Any other value stays unchanged
		// before set_playerlevel applies it.
		if(init.PP_grafikdetail>76)
			init.PP_grafikdetail=75;
		else if(init.PP_grafikdetail==75)
			init.PP_grafikdetail=50;
		else if(init.PP_grafikdetail==50)
			init.PP_grafikdetail=25;
		else if(init.PP_grafikdetail==25)
			init.PP_grafikdetail=10;
		set_playerlevel();

	}

	public virtual void init_schlagerrange()
	{	int i=0;
		float v=0;
		float w=0;

	// For each club, the code sets schlagernr, surfaceIndex, bodenabschlagbremse and dummy before
	// ball_get_bodenbremse and then reads bodenbremse. The range is v²·sin(2w)/10 at full swing
	// 1.1. For example, v=30 at w=45 gives 90. Afterwards schlagernr is left at SCHLAGERMAX and
	// the surface at deep rough.
	for (i=0;i<=init.SCHLAGERMAX;i++)
	{	w=System.Convert.ToSingle(init.schlagergrad[i]);
		v=System.Convert.ToSingle(init.schlagerv[i]);
		init.schlagernr=i;
		surfaceIndex=init.ART_LIGHTROUGH; //autom faktor
		init.bodenabschlagbremse=13; // ueberschreiben fuer ball abschlag fairway
		dummy=1;
		ball_get_bodenbremse();
		v=1.1f*v*bodenbremse;
		init.schlagerrange105light[i]=v*v*Mathf.Sin(Mathf.Deg2Rad*w*2.0f)/10;

		v=System.Convert.ToSingle(init.schlagerv[i]);
		init.schlagernr=i;
		surfaceIndex=init.ART_DEEPROUGH; //autom faktor
		init.bodenabschlagbremse=35; // ueberschreiben fuer ball abschlag fairway
		dummy=1;
		ball_get_bodenbremse();
		v=1.1f*v*bodenbremse;
		init.schlagerrange105rough[i]=v*v*Mathf.Sin(Mathf.Deg2Rad*w*2.0f)/10;
	}
	// The putter's computed ranges are replaced by fixed values.
	init.schlagerrange105light[init.SCHLAGERMAX]=7; // putter max wert
	init.schlagerrange105rough[init.SCHLAGERMAX]=2; // hinterherrollen
	}


    // ###################  MENU    SUB FUNCTION ###############
	public virtual void menusub_finished()
	{
		// The help markers are cleared and the sun is turned to a fixed angle while the finished
		// menu shows.
		init.helpx=-1;
		init.helpy=-1;
		init.helpx2=-1;
		init.helpy2=-1;
		init.helpzahlblink=-1;
		target_sonne.rotation=Quaternion.Euler(50,70,0); //rotx =hoch,roty=seite,rotz=roll vor zurueck

		dummyint=1;
		// Left-handed play moves the exit button to x1action.
		if(init.PP_lefthand==1) //lefthand
			dummyint=init.x1action;
		GUI.backgroundColor=Color.red;
		if(GUI.Button(new Rect(dummyint, init.buttonhohe*6, init.buttonbreite, init.buttonhohe),"EXIT\nGame"))
			save_and_quit();
		GUI.backgroundColor=Color.white;
		GUI.contentColor=Color.white;
		GUI.Label(new Rect(dummyint+init.buttonbreite-init.pfeilbildbreite, init.buttonhohe*6, init.pfeilbildbreite, init.pfeilbildbreite), enderottexture);

		init.showgrid=false;
		init.showgridbutton=false;
		GUI.backgroundColor=Color.green;
		// GUI.Button returns true on the frame of the click. This clears tour, pro and academy
		// mode and resets the game before returning to the intro.
		if(GUI.Button(new Rect(init.x0bestlist, init.buttonhohe*5, init.buttonbreite*2, init.buttonhohe),"PLAY AGAIN"))
		{	init.PP_holeinprogress=0;
			init.PP_tournr=0;
			init.tourpro=0;
			init.academymode=0;
			// reset spieldaten game
			game_reset_neustart();
			init.menunr=init.MENU_INTRO;
		}
		GUI.backgroundColor=Color.white;
		GUI.contentColor=Color.white;
		dummy=init.x0bestlist+init.buttonbreite*2-init.pfeilbildbreite;
		GUI.Label(new Rect(dummy, init.buttonhohe*5, init.pfeilbildbreite, init.pfeilbildbreite), pfeilgruntexture);


		// The text is drawn three times: a black shadow offset by tschatten, then white, then the
		// heading line in orange over it.
		GUI.backgroundColor=Color.white;
		GUI.contentColor=Color.black; //shadow
		GUI.Label(new Rect(init.x0bestlist+init.tschatten, init.buttonhohe*6+init.tschatten, init.fontlange10*5, init.yzeilenabstand*2),
		"BIG THANKS for feedback & support to: Alex,Sam,\nJordan,Robin,Casey,Taylor,Morgan,Jamie,Riley and Quinn");
		GUI.contentColor=Color.white;
		GUI.Label(new Rect(init.x0bestlist, init.buttonhohe*6, init.fontlange10*6, init.yzeilenabstand*2),
		"BIG THANKS for feedback & support to: Alex,Sam,\nJordan,Robin,Casey,Taylor,Morgan,Jamie,Riley and Quinn");
		GUI.contentColor=init.f_orange;
		GUI.Label(new Rect(init.x0bestlist, init.buttonhohe*6, init.fontlange10*6, init.yzeilenabstand*2),
		"BIG THANKS for feedback & support to:");
	}







	public virtual void set_hand_to_ball()
	{	golferx=rigidbody.position.x;
		golfery=rigidbody.position.y;
		golferz=rigidbody.position.z;
		h2bhohe=rwterrain.SampleHeight(new Vector3(golferx,500,golferz));
		Vector3 handpos=target_hand.position;
		handpos.x=golferx;
		handpos.y=h2bhohe+init.schlagerdy*init.massstab;
		handpos.z=golferz;
		target_hand.position=handpos;
		init.ballstartx=golferx;
		init.ballstarty=h2bhohe;
		init.ballstartz=golferz;
		get_teeentfernung();
		init.liegtauftee=(init.teeentfernung<5);
	}


	public virtual void DrawLine(Vector2 pointA, Vector2 pointB, Color color, float width)
	{	Matrix4x4 matrix=GUI.matrix;
		if(!lineTex)
			lineTex=new Texture2D(1,1);
		Color savedColor=GUI.color;
		GUI.color=color;
		float angle=Mathf.Atan2(pointB.y-pointA.y,pointB.x-pointA.x)*Mathf.Rad2Deg;
		GUIUtility.RotateAroundPivot(angle,pointA);
		GUI.DrawTexture(new Rect(pointA.x,pointA.y-width/2,(pointB-pointA).magnitude,width),lineTex);
		GUI.matrix=matrix;
		GUI.color=savedColor;
	}
}
