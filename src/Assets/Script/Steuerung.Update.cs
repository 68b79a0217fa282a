/*
 * Runs the ball object's per-frame logic. It advances the frame counter and the blink and audio
 * timers, animates the big text, and reads the terrain layer under the ball to set shared drag,
 * bounce and brake values in init. In BALLMODE_HIT it launches the ball and starts the timers.
 * Later frames move through BALLMODE_START, FLIEG and BREMS until the ball is GESTOPPT or OUT. The
 * surface parameters must be written before the drag and bounciness are applied. The hit block
 * must run before the mode checks so that the new mode takes effect in the same frame.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	public virtual void Update()
	{
		// Every timer in this frame compares against this one cached value.
		currenttime = Time.time;
		// Counts frames, and each time the one-second window ends the count is copied into fps;
		// for example, 58 frames in a window gives fps = 58.
		fpscounter++;
		if (currenttime > fpsnextupdatetime)
		{
			fpsnextupdatetime = currenttime + 1f;
			fps = fpscounter;
			fpscounter = 0;
		}
		// The blink flag stays true for 0.8 s and false for 0.2 s, which repeats every second.
		if (currenttime > blinktime)
		{
			if (init.blinken)
			{
				blinktime = currenttime + 0.2f;
				init.blinken = false;
			}
			else
			{
				blinktime = currenttime + 0.8f;
				init.blinken = true;
			}
		}
		// A queued clip (nextaudioplaytime > 0) takes priority, and ambient sounds are only
		// considered while nothing is queued.
		if (nextaudioplaytime > 0)
		{
			if (nextaudioplaytime < currenttime)
			{
				// If nextaudioclipnr matches none of these constants, whatever clip is already
				// assigned is played.
				if (nextaudioclipnr == SOUND_B3)
				{
					audio.clip = sound_b3;
				}
				else if (nextaudioclipnr == SOUND_B2)
				{
					audio.clip = sound_b2;
				}
				else if (nextaudioclipnr == SOUND_B)
				{
					audio.clip = sound_b;
				}
				else if (nextaudioclipnr == SOUND_PAR)
				{
					audio.clip = sound_par;
				}
				else if (nextaudioclipnr == SOUND_BIR)
				{
					audio.clip = sound_bir;
				}
				else if (nextaudioclipnr == SOUND_EAG)
				{
					audio.clip = sound_eag;
				}
				else if (nextaudioclipnr == SOUND_ABLAUS)
				{
					audio.clip = soundablauskurz;
				}
				audio.volume = 1f;
				audio.Play();
				// Zero marks the queue as empty again.
				nextaudioplaytime = 0;
				// Keeps an ambient clip at least about 5 s away from the queued clip: at time 10,
				// an ambient due at 12 moves to 15, while one due at 20 is left alone.
				if (nextambientplaytime < currenttime + 4f)
				{
					nextambientplaytime = currenttime + 5f;
				}
			}
		}
		else if (init.PP_ambient == 1 && init.academymode == 0 && nextambientplaytime < currenttime)
		{
			// Instead of cutting off a playing sound, or playing while ausholen > 0, the ambient
			// check is retried 2 s later.
			if (audio.isPlaying || ausholen > 0)
			{
				nextambientplaytime = currenttime + 2f;
			}
			else
			{
				// Range with int arguments excludes the upper bound, so zufall is 0..99 and works
				// as a percentage.
				int zufall = UnityEngine.Random.Range(0, 100);
				// am_art is 0 within am_200dist of any terrain edge, 1 within am_400dist, and 2
				// further inside; band 1 is empty unless am_400dist is larger than am_200dist.
				if (transform.position.x < init.terrainminx + am_200dist || transform.position.z < init.terrainminz + am_200dist || transform.position.x > init.terrainmaxx - am_200dist || !(transform.position.z <= init.terrainmaxz - am_200dist))
				{
					am_art = 0;
				}
				else if (transform.position.x < init.terrainminx + am_400dist || transform.position.z < init.terrainminz + am_400dist || transform.position.x > init.terrainmaxx - am_400dist || !(transform.position.z <= init.terrainmaxz - am_400dist))
				{
					am_art = 1;
				}
				else
				{
					am_art = 2;
				}
				if (am_art == 0)
				{
					// Chances in band 0 are 60% sound_am_meer001, 30% sound_am_meer003 and 10%
					// sound_am_move, all at full volume.
					if (zufall < 60)
					{
						audio.clip = sound_am_meer001;
					}
					else if (zufall < 90)
					{
						audio.clip = sound_am_meer003;
					}
					else
					{
						audio.clip = sound_am_move;
					}
					audio.volume = 1f;
				}
				else if (am_art == 1)
				{
					// Chances in band 1 are 10% each for meer001 (half volume), meer003 (half
					// volume) and move, then 30% bir001, 30% bir003 and 10% bir004.
					if (zufall < 10)
					{
						audio.clip = sound_am_meer001;
						audio.volume = 0.5f;
					}
					else if (zufall < 20)
					{
						audio.clip = sound_am_meer003;
						audio.volume = 0.5f;
					}
					else if (zufall < 30)
					{
						audio.clip = sound_am_move;
						audio.volume = 1f;
					}
					else if (zufall < 60)
					{
						audio.clip = sound_am_bir001;
						audio.volume = 1f;
					}
					else if (zufall < 90)
					{
						audio.clip = sound_am_bir003;
						audio.volume = 1f;
					}
					else
					{
						audio.clip = sound_am_bir004;
						audio.volume = 1f;
					}
				}
				else if (zufall < 10)
				{
					// Chances in band 2 are 10% meer001 at 0.3 volume, 20% bir001, 30% bir003 and
					// 40% bir004.
					audio.clip = sound_am_meer001;
					audio.volume = 0.3f;
				}
				else if (zufall < 30)
				{
					audio.clip = sound_am_bir001;
					audio.volume = 1f;
				}
				else if (zufall < 60)
				{
					audio.clip = sound_am_bir003;
					audio.volume = 1f;
				}
				else
				{
					audio.clip = sound_am_bir004;
					audio.volume = 1f;
				}
				audio.Play();
				// Random.Range(0, 5) gives 0..4, so the next ambient clip comes 5 to 9 s later.
				nextambientplaytime = currenttime + 5f + UnityEngine.Random.Range(0, 5);
			}
		}
		// A single space marks the big text as empty. Both labels are parked at y = 1, with
		// bigtext2 offset 0.003 in x, and bigtextendetime is cleared so the animation branch stays
		// idle.
		if (bigtext1.text == " ")
		{
			Vector3 pos = bigtext2.transform.position;
			pos.y = 1f;
			bigtext2.transform.position = pos;
			pos = bigtext1.transform.position;
			pos.y = 1f;
			bigtext1.transform.position = pos;
			pos = bigtext1.transform.position;
			pos.x = 0.5f;
			bigtext1.transform.position = pos;
			pos = bigtext2.transform.position;
			pos.x = 0.503f;
			bigtext2.transform.position = pos;
			bigtextendetime = 0;
		}
		else if (bigtextendetime > 0.01f)
		{
			// After the end time, both labels rise 1 unit/s and move left 2 units/s; from x = 0.5
			// this takes about 0.25 s. They are then blanked, and the next frame resets their
			// positions.
			if (bigtextendetime < currenttime)
			{
				if (bigtext1.transform.position.x > 0)
				{
					float y = bigtext1.transform.position.y + Time.deltaTime;
					Vector3 pos = bigtext2.transform.position;
					pos.y = y;
					bigtext2.transform.position = pos;
					pos = bigtext1.transform.position;
					pos.y = y;
					bigtext1.transform.position = pos;
					float x = bigtext1.transform.position.x - Time.deltaTime * 2f;
					pos = bigtext2.transform.position;
					pos.x = x;
					bigtext2.transform.position = pos;
					pos = bigtext1.transform.position;
					pos.x = x;
					bigtext1.transform.position = pos;
				}
				else
				{
					bigtext1.text = " ";
					bigtext2.text = " ";
				}
			}
			else
			{
				// Before the end time, the labels follow yuberboden, which still holds the
				// previous frame's value because it is recalculated further down.
				float y = init.yuberboden + 0.3f;
				Vector3 pos = bigtext2.transform.position;
				pos.y = y;
				bigtext2.transform.position = pos;
				pos = bigtext1.transform.position;
				pos.y = y;
				bigtext1.transform.position = pos;
			}
		}
		else if (bigtext1.transform.position.y > 0.4f)
		{
			// With no active display, labels above 0.4 slide down at 2 units/s.
			float y = bigtext1.transform.position.y - Time.deltaTime * 2f;
			Vector3 pos = bigtext2.transform.position;
			pos.y = y;
			bigtext2.transform.position = pos;
			pos = bigtext1.transform.position;
			pos.y = y;
			bigtext1.transform.position = pos;
		}
		surfaceIndex = 0;
		// Outside the terrain rectangle, surfaceIndex is -1 and the ball is stopped as out. The
		// menunr guard makes this happen only once rather than every frame.
		if (transform.position.x < init.terrainminx || transform.position.z < init.terrainminz || transform.position.x > init.terrainmaxx || transform.position.z > init.terrainmaxz)
		{
			surfaceIndex = -1;
			groundtexture = groundtexturespace;
			if (init.menunr != init.MENU_GESTOPPT)
			{
				init.menunr = init.MENU_GESTOPPT;
				init.ballmode = init.BALLMODE_BREMS_OUT;
			}
		}
		else
		{
			surfaceIndex = get_MainTexture(transform.position);
		}
		// Reset every frame; only the green branch and the final branch turn backspin landing back
		// on.
		allowbackspinlandung = false;
		// Every surface branch writes the same set of init physics values, so each frame's values
		// depend only on surfaceIndex, PP_lessbounce and schlagernr.
		if (surfaceIndex == init.ART_BEACH || surfaceIndex == init.ART_FLATWATER || surfaceIndex == init.ART_BUNKER)
		{
			if (surfaceIndex == init.ART_FLATWATER)
			{
				// surfacestarke is the weight of the dominant layer from get_MainTexture, so only
				// strongly flat-water spots get groundtexturewasser.
				if (surfacestarke > 0.8f)
				{
					groundtexture = groundtexturewasser;
				}
				else
				{
					groundtexture = groundtextureflatwater;
				}
			}
			else
			{
				groundtexture = groundtexturebunker;
			}
			init.ballrotationdampfung = 40;
			init.ballvminbrems = 2f;
			init.balldrag = 20;
			init.ballbremsPerSecondDrag = 20;
			init.bodenabschlagbremse = 85f;
			init.rangelost = 85;
			// PP_lessbounce values 0, 1 and 2 each have their own bounce, and any other value gets
			// the lowest one.
			if (init.PP_lessbounce == 0)
			{
				init.ballbounce = 0.12f;
			}
			else if (init.PP_lessbounce == 1)
			{
				init.ballbounce = 0.09f;
			}
			else if (init.PP_lessbounce == 2)
			{
				init.ballbounce = 0.05f;
			}
			else
			{
				init.ballbounce = 0.03f;
			}
		}
		else if (surfaceIndex == init.ART_DEEPROUGH)
		{
			groundtexture = groundtexturerough;
			init.ballbounce = 0.12f;
			init.ballrotationdampfung = 40;
			init.ballvminbrems = 2f;
			init.balldrag = 20;
			init.ballbremsPerSecondDrag = 20;
			init.bodenabschlagbremse = 35f;
			init.rangelost = 60;
		}
		else if (surfaceIndex == init.ART_ROCK)
		{
			groundtexture = groundtexturerock;
			init.ballrotationdampfung = 1;
			init.ballvminbrems = 0.3f;
			init.balldrag = 0.1f;
			init.ballbremsPerSecondDrag = 1;
			init.bodenabschlagbremse = 35f;
			init.rangelost = 60;
			init.ballbounce = 0.8f;
		}
		else if (surfaceIndex == init.ART_LIGHTROUGH)
		{
			groundtexture = groundtexturelrough;
			init.ballrotationdampfung = 6;
			init.ballvminbrems = 0.4f;
			init.balldrag = 3;
			init.ballbremsPerSecondDrag = 6;
			init.bodenabschlagbremse = 13f;
			init.rangelost = 25;
			if (init.PP_lessbounce == 0)
			{
				init.ballbounce = 0.2f;
			}
			else if (init.PP_lessbounce == 1)
			{
				init.ballbounce = 0.18f;
			}
			else if (init.PP_lessbounce == 2)
			{
				init.ballbounce = 0.15f;
			}
			else
			{
				init.ballbounce = 0.1f;
			}
		}
		else if (surfaceIndex == init.ART_GREEN)
		{
			allowbackspinlandung = true;
			groundtexture = groundtexturegreen;
			init.ballrotationdampfung = 2;
			init.ballvminbrems = 0.2f;
			init.balldrag = 0.1f;
			init.ballbremsPerSecondDrag = 2;
			init.bodenabschlagbremse = 0;
			init.rangelost = 0;
			// On the green the bounce is set by PP_lessbounce and lowered for schlagernr below 3
			// or below 6; for example, PP_lessbounce 1 with schlagernr 4 gives 0.35.
			if (init.PP_lessbounce == 0)
			{
				init.ballbounce = 0.45f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.3f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.4f;
				}
			}
			else if (init.PP_lessbounce == 1)
			{
				init.ballbounce = 0.4f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.28f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.35f;
				}
			}
			else if (init.PP_lessbounce == 2)
			{
				init.ballbounce = 0.35f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.25f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.3f;
				}
			}
			else
			{
				init.ballbounce = 0.3f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.22f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.25f;
				}
			}
			// SCHLAGERMAX overrides all of the above with an almost dead bounce.
			if (init.schlagernr == init.SCHLAGERMAX)
			{
				init.ballbounce = 0.01f;
			}
		}
		else
		{
			// Catches every surfaceIndex not handled above; liegtauftee changes only the texture,
			// not the physics.
			allowbackspinlandung = true;
			groundtexture = groundtexturefair;
			if (init.liegtauftee)
			{
				groundtexture = groundtexturetee;
			}
			init.ballrotationdampfung = 5;
			init.ballvminbrems = 0.3f;
			init.balldrag = 2;
			init.ballbremsPerSecondDrag = 6;
			init.bodenabschlagbremse = 0;
			init.rangelost = 0;
			if (init.PP_lessbounce == 0)
			{
				init.ballbounce = 0.45f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.3f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.4f;
				}
			}
			else if (init.PP_lessbounce == 1)
			{
				init.ballbounce = 0.4f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.3f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.36f;
				}
			}
			else if (init.PP_lessbounce == 2)
			{
				init.ballbounce = 0.35f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.3f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.32f;
				}
			}
			else
			{
				init.ballbounce = 0.3f;
				if (init.schlagernr < 3)
				{
					init.ballbounce = 0.27f;
				}
				else if (init.schlagernr < 6)
				{
					init.ballbounce = 0.28f;
				}
			}
		}
		// Pushes the chosen surface values into the collider material and the rigidbody.
		controller.collider.material.bounciness = init.ballbounce;
		rigidbody.angularDrag = init.ballrotationdampfung;
		// yuberboden is the height above the terrain under the ball, and yuberstart is the height
		// relative to the last launch point.
		init.bodenhohe = rwterrain.SampleHeight(transform.position);
		init.yuberboden = transform.position.y - init.bodenhohe;
		init.yuberstart = transform.position.y - init.ballstarty;
		// Once bremszeitpunkt is set (> 1) and has passed, drag grows linearly and replaces the
		// surface balldrag. For example, ballbremsPerSecondDrag 6 gives 18 after 3 s and is capped
		// at 30 from 5 s on.
		if (init.bremszeitpunkt > 1)
		{
			dummy = currenttime - init.bremszeitpunkt;
			if (dummy > 0)
			{
				init.balldrag = init.ballbremsPerSecondDrag * dummy;
				if (init.balldrag > 30)
				{
					init.balldrag = 30;
				}
			}
		}
		// Once the rock timer has passed while the ball lies on rock, it is forced into BREMS, and
		// the stop block below turns that into an out.
		if (surfaceIndex == init.ART_ROCK)
		{
			if (init.rockbremszeitpunkt > 1)
			{
				dummy = currenttime - init.rockbremszeitpunkt;
				if (dummy > 0)
				{
					init.ballmode = init.BALLMODE_BREMS;
				}
			}
		}
		// Air drag by schlagernr: 0–1 gives 0.07, 2 gives 0.06, 3 gives 0.035, 4–8 gives 0.03, and
		// 9 and up give 0.
		if (init.schlagernr < 2)
		{
			init.schlagerdrag = 0.07f;
		}
		else if (init.schlagernr == 2)
		{
			init.schlagerdrag = 0.06f;
		}
		else if (init.schlagernr == 3)
		{
			init.schlagerdrag = 0.035f;
		}
		else if (init.schlagernr < 9)
		{
			init.schlagerdrag = 0.03f;
		}
		else
		{
			init.schlagerdrag = 0;
		}
		// The surface drag is used only while the ball is grounded in flight mode; every other
		// state uses the air drag.
		if (init.grounded && init.ballmode == init.BALLMODE_FLIEG)
		{
			rigidbody.drag = init.balldrag;
		}
		else
		{
			rigidbody.drag = init.schlagerdrag;
		}
		// Falling below meereshohe stops the ball once, plays soundwaterfall and records
		// reasonforout = -1.
		if (transform.position.y < init.meereshohe)
		{
			if (init.menunr != init.MENU_GESTOPPT)
			{
				init.menunr = init.MENU_GESTOPPT;
				init.ballmode = init.BALLMODE_BREMS_OUT;
				audio.clip = soundwaterfall;
				audio.volume = 1f;
				audio.Play();
				init.reasonforout = -1;
			}
		}
		// Fog works with hysteresis: it switches on above 200 and off below 100. fogmodeE = 1001
		// marks the fogged state so that each switch runs only once, and nothing changes between
		// 100 and 200.
		if (init.hohennebel)
		{
			if (transform.position.y > 200 && init.fogmodeE == 0)
			{
				init.fogmodeE = 1001;
				init.fogmodeS = 800;
				RenderSettings.fog = true;
				RenderSettings.skybox = null;
				RenderSettings.fog = true;
				RenderSettings.fogColor = init.f_himmelfog;
				RenderSettings.fogStartDistance = init.fogmodeS;
				RenderSettings.fogEndDistance = init.fogmodeE;
				Camera.main.backgroundColor = init.f_himmelfog;
				waterObject.renderer.material.SetColor("_horizonColor", init.f_himmelfog);
			}
			if (transform.position.y < 100 && init.fogmodeE == 1001)
			{
				init.fogmodeE = 0;
				init.fogmodeS = 0;
				RenderSettings.fog = false;
				change_sky();
			}
		}
		// The launch runs for a single frame, because it ends by setting ballmode to
		// BALLMODE_START.
		if (init.ballmode == init.BALLMODE_HIT)
		{
			// Base speed comes from the boxed schlagerv entry for the current schlagernr, and the
			// branches below scale it.
			dummy = RuntimeServices.UnboxSingle(init.schlagerv[init.schlagernr]);
			init.schlagerauftriebgrad = 0;
			Kamera.viewheightraisemax = Kamera.viewheightmax;
			if (init.schlagernr == 0)
			{
				// For example, schlagernr 0 with PP_itemdriver 2 gives a factor of 1.03 × 1.07 ≈
				// 1.102.
				dummy *= 1.03f;
				if (init.PP_itemdriver == 2)
				{
					dummy *= 1.07f;
				}
				else if (init.PP_itemdriver == 12)
				{
					dummy *= 1.15f;
				}
				init.schlagerauftriebgrad = 1f;
			}
			else if (init.schlagernr == 1)
			{
				dummy *= 1.03f;
				init.schlagerauftriebgrad = 1.3f;
			}
			else if (init.schlagernr == 2)
			{
				dummy *= 1.03f;
				init.schlagerauftriebgrad = 1.5f;
			}
			else if (init.schlagernr < 6)
			{
				dummy *= 1.05f;
				init.schlagerauftriebgrad = 0;
			}
			else if (init.schlagernr < 7)
			{
				dummy *= 1.05f;
				init.schlagerauftriebgrad = 0;
			}
			else if (init.schlagernr < 9)
			{
				dummy *= 1.05f;
				init.schlagerauftriebgrad = 0;
			}
			else if (init.schlagernr >= init.SCHLAGERMAX)
			{
				// Values from 9 up to SCHLAGERMAX−1 keep factor 1. At SCHLAGERMAX the camera raise
				// is disabled, and a schwung above 100 multiplies the speed by 1.5.
				Kamera.viewheightraisemax = 0;
				if (schwung > 100)
				{
					dummy *= 1.5f;
				}
			}
			if (init.schlagart == init.SCHLAGART_FULL)
			{
				// The divisor depends on schlagart: FULL and PUNCH use 100, PITCH 120, and every
				// other value 250. For example, dummy 50, schwung 80 and speedmassstab 1 with FULL
				// gives 40.
				ballspeed = dummy * schwung * init.speedmassstab / 100;
			}
			else if (init.schlagart == init.SCHLAGART_PITCH)
			{
				ballspeed = dummy * schwung * init.speedmassstab / 120;
			}
			else if (init.schlagart == init.SCHLAGART_PUNCH)
			{
				ballspeed = dummy * schwung * init.speedmassstab / 100;
			}
			else
			{
				ballspeed = dummy * schwung * init.speedmassstab / 250;
			}
			// dummy is reused as the launch angle in degrees: schlagergrad plus the lift bonus set
			// above.
			dummy = RuntimeServices.UnboxSingle(init.schlagergrad[init.schlagernr]);
			dummy += init.schlagerauftriebgrad;
			// ball_get_bodenbremse fills bodenbremse, which scales the speed unless cheatfai is
			// set.
			ball_get_bodenbremse();
			if (init.cheatfai == 0)
			{
				ballspeed *= bodenbremse;
			}
			if (init.schlagart == init.SCHLAGART_FULL)
			{
				// A 30° angle at speed 40 gives ballspeedy 20 and ballspeedvor ≈ 34.64.
				ballspeedy = ballspeed * Mathf.Sin(dummy * Mathf.Deg2Rad);
				ballspeedvor = ballspeed * Mathf.Cos(dummy * Mathf.Deg2Rad);
			}
			else if (init.schlagart == init.SCHLAGART_PITCH)
			{
				// PITCH raises the vertical part by 1.1 and cuts the forward part by 1.3; PUNCH
				// and the last branch flatten the shot.
				ballspeedy = ballspeed * Mathf.Sin(dummy * Mathf.Deg2Rad) * 1.1f;
				ballspeedvor = ballspeed * Mathf.Cos(dummy * Mathf.Deg2Rad) / 1.3f;
			}
			else if (init.schlagart == init.SCHLAGART_PUNCH)
			{
				allowbackspinstart = false;
				ballspeedy = ballspeed * Mathf.Sin(dummy * Mathf.Deg2Rad) / 2f;
				ballspeedvor = ballspeed * Mathf.Cos(dummy * Mathf.Deg2Rad) * 1.2f;
			}
			else
			{
				allowbackspinstart = false;
				ballspeedy = ballspeed * Mathf.Sin(dummy * Mathf.Deg2Rad) / 1.2f;
				ballspeedvor = ballspeed * Mathf.Cos(dummy * Mathf.Deg2Rad) * 1.2f;
			}
			// A zielwinkel of 0° sends the ball along +z, and 90° along +x.
			ballspeedx = ballspeedvor * Mathf.Sin(init.zielwinkel * Mathf.Deg2Rad);
			ballspeedz = ballspeedvor * Mathf.Cos(init.zielwinkel * Mathf.Deg2Rad);
			float drallkraft = 0;
			if (init.schlagart == init.SCHLAGART_FULL)
			{
				// Spin grows with ldrall and forward speed (relative to 88) and shrinks as the
				// launch angle rises; the last factor's divisor depends on schlagart.
				drallkraft = 30f * ldrall * (ballspeedvor / 88f) * ((100f - dummy) / 100f);
			}
			else if (init.schlagart == init.SCHLAGART_PITCH)
			{
				drallkraft = 30f * ldrall * (ballspeedvor / 88f) * ((100f - dummy) / 130f);
			}
			else if (init.schlagart == init.SCHLAGART_PUNCH)
			{
				drallkraft = 30f * ldrall * (ballspeedvor / 88f) * ((100f - dummy) / 200f);
			}
			else
			{
				drallkraft = 30f * ldrall * (ballspeedvor / 88f) * ((100f - dummy) / 200f);
			}
			// The spin acceleration is perpendicular to the aim: at zielwinkel 0 it is ballax =
			// −drallkraft and ballaz = 0.
			ballax = (0f - drallkraft) * Mathf.Cos(init.zielwinkel * Mathf.Deg2Rad);
			ballaz = drallkraft * Mathf.Sin(init.zielwinkel * Mathf.Deg2Rad);
			// Wind acceleration uses the same angle convention, with windwinkel.
			ballaxwind = ballawind * Mathf.Sin(windwinkel * Mathf.Deg2Rad);
			ballazwind = ballawind * Mathf.Cos(windwinkel * Mathf.Deg2Rad);
			if (init.schlagart == init.SCHLAGART_FULL || init.schlagart == init.SCHLAGART_PITCH || init.schlagart == init.SCHLAGART_PUNCH)
			{
				// At SCHLAGERMAX, spin and wind are removed completely for FULL, PITCH and PUNCH.
				// The remaining schlagart values get half the wind instead.
				if (init.schlagernr == init.SCHLAGERMAX)
				{
					audio.clip = soundputter;
					ballax = 0;
					ballaz = 0;
					ballaxwind = 0;
					ballazwind = 0;
				}
				else if (init.schlagernr == 0)
				{
					audio.clip = sounddriver;
				}
				else
				{
					audio.clip = soundiron;
				}
			}
			else
			{
				Kamera.viewheightraisemax = 0;
				audio.clip = soundputter;
				ballaxwind /= 2f;
				ballazwind /= 2f;
			}
			// VelocityChange sets the launch velocity directly, without regard to mass.
			rigidbody.AddForce(ballspeedx, ballspeedy, ballspeedz, ForceMode.VelocityChange);
			// The start position is later used for ballentfernung, for yuberstart and as the reset
			// point after an out.
			init.ballstartx = rigidbody.position.x;
			init.ballstarty = rigidbody.position.y;
			init.ballstartz = rigidbody.position.z;
			if (init.PP_forcecamview == init.SETTINGS_CAM_FOLLOW)
			{
				init.camview = init.CAMVIEWMODE_FOLLOW;
			}
			else
			{
				init.camview = init.CAMVIEWMODE_FIXED;
			}
			// SCHLAGERMAX and CHIP always start with the fixed camera, whatever the setting.
			if (init.schlagernr == init.SCHLAGERMAX || init.schlagart == init.SCHLAGART_CHIP)
			{
				init.camview = init.CAMVIEWMODE_FIXED;
			}
			audio.volume = 1f;
			audio.Play();
			init_scoreboard.add_hits(init.lochnr, 1);
			// Timers are set relative to the hit: flight mode after 1 s, rising brake drag after 6
			// s (CHIP or SCHLAGERMAX) or 8 s, and the rock out check after 12 s.
			init.startzeit = currenttime;
			init.abgehobenzeitpunkt = init.startzeit + 1f;
			if (init.schlagart == init.SCHLAGART_CHIP || init.schlagernr == init.SCHLAGERMAX)
			{
				init.bremszeitpunkt = init.startzeit + 6f;
			}
			else
			{
				init.bremszeitpunkt = init.startzeit + 8f;
			}
			init.rockbremszeitpunkt = init.startzeit + 12f;
			init.ballmode = init.BALLMODE_START;
			backspin = 0;
			ballspeed = 0;
			init.korrekturnotig = 0;
			init.korrekturdone = 0;
			init.menunr = init.MENU_FLY;
			init.firsttouchdistance = 0;
			groundtouches = 0;
			init.liegtauftee = false;
			init.zeigetopcam = true;
			target_topcam.gameObject.SetActive(init.zeigetopcam);
			init.startflagentfernung = init.flagentfernung;
			set_cam_pretilt();
			init.camrotation_startzeit = 0f;
			init.camrotation_speed = 1f;
			init.allowrotation = init.PP_rotatecamview;
			init.followstartzeitpunkt = -1f;
			showslice = true;
			autocontinue_zeit = 0f;
			init.showgrid = false;
			init.showgridbutton = false;
			sandlandung = false;
		}
		// Both distances are measured on the x/z plane: from the launch point, and from the main
		// camera target.
		init.ballentfernung = hilf_geo_functions.get_entfernung_to_target(init.ballstartx, init.ballstartz, rigidbody.position.x, rigidbody.position.z);
		init.cam_ballentfernung = hilf_geo_functions.get_entfernung_to_target(target_maincam.position.x, target_maincam.position.z, rigidbody.position.x, rigidbody.position.z);
		// camrotation_startzeit is 0 after a hit, so rotation starts only once. Climbing above
		// flagentfernung with PP_rotatecamview 1 starts it at speed 2; passing the start flag
		// distance starts it at speed 4.
		if (init.yuberboden > init.flagentfernung && init.PP_rotatecamview == 1 && !allowbackspinstart && !(init.camrotation_startzeit >= 0.1f))
		{
			init.camrotation_startzeit = currenttime;
			init.camrotation_speed = 2f;
		}
		if (init.ballentfernung > init.startflagentfernung && !allowbackspinstart && !(init.camrotation_startzeit >= 0.1f))
		{
			if (init.schlagernr == init.SCHLAGERMAX || init.schlagart == init.SCHLAGART_CHIP)
			{
				init.allowrotation = 1;
			}
			init.camrotation_startzeit = currenttime;
			init.camrotation_speed = 4f;
		}
		get_flagentfernung();
		// While the ball is falling more than 2 units above the ground, its velocity is saved and
		// merkmove is set.
		if (rigidbody.velocity.y < 0f && init.yuberboden > 2f)
		{
			v3_movementcollision = rigidbody.velocity;
			merkmove = 1;
		}
		// Switches to the follow camera once the ball has travelled far enough. The threshold is
		// 12 for SCHLAGERMAX/CHIP, 10 for PITCH, 25 for schlagernr above 8, 50 for 6–8, 75 for
		// 3–5, and 100 for 0–2.
		if (init.PP_forcecamview != init.SETTINGS_CAM_TOTALFIXED && init.camview != init.CAMVIEWMODE_FOLLOW)
		{
			if (init.schlagernr == init.SCHLAGERMAX || init.schlagart == init.SCHLAGART_CHIP)
			{
				if (init.ballentfernung > 12f)
				{
					init.camview = init.CAMVIEWMODE_FOLLOW;
					Kamera.viewheight = Kamera.viewheightfly;
					set_cam_einstellungen();
					set_cam_pretilt();
				}
			}
			else if (init.schlagart == init.SCHLAGART_PITCH)
			{
				if (init.ballentfernung > 10f)
				{
					init.camview = init.CAMVIEWMODE_FOLLOW;
					Kamera.viewheight = Kamera.viewheightfly;
					set_cam_einstellungen();
					set_cam_pretilt();
				}
			}
			else if (init.schlagernr > 8)
			{
				if (init.ballentfernung > 25f)
				{
					init.camview = init.CAMVIEWMODE_FOLLOW;
					Kamera.viewheight = Kamera.viewheightfly;
					set_cam_einstellungen();
					set_cam_pretilt();
				}
			}
			else if (init.schlagernr > 5)
			{
				if (init.ballentfernung > 50f)
				{
					init.camview = init.CAMVIEWMODE_FOLLOW;
					Kamera.viewheight = Kamera.viewheightfly;
					set_cam_einstellungen();
					set_cam_pretilt();
				}
			}
			else if (init.schlagernr > 2)
			{
				if (init.ballentfernung > 75f)
				{
					init.camview = init.CAMVIEWMODE_FOLLOW;
					Kamera.viewheight = Kamera.viewheightfly;
					set_cam_einstellungen();
					set_cam_pretilt();
				}
			}
			else if (init.ballentfernung > 100f)
			{
				init.camview = init.CAMVIEWMODE_FOLLOW;
				Kamera.viewheight = Kamera.viewheightfly;
				set_cam_einstellungen();
				set_cam_pretilt();
			}
		}
		// Spin and wind act during launch. One second after the hit the mode moves on to flight
		// and the top pointer is raised 20 above the top camera.
		if (init.ballmode == init.BALLMODE_START)
		{
			rigidbody.AddForce((ballaxwind + ballax) * Time.deltaTime, 0f, (ballazwind + ballaz) * Time.deltaTime, ForceMode.Acceleration);
			dummy = currenttime - init.abgehobenzeitpunkt;
			if (dummy > 0)
			{
				init.ballmode = init.BALLMODE_FLIEG;
				Vector3 pos = target_topzeiger.position;
				pos.y = target_topcam.position.y + 20;
				target_topzeiger.position = pos;
			}
		}
		if (init.ballmode == init.BALLMODE_FLIEG)
		{
			rigidbody.AddForce((ballaxwind + ballax) * Time.deltaTime, 0f, (ballazwind + ballaz) * Time.deltaTime, ForceMode.Acceleration);
			// Braking begins only when all three velocity components are below ballvminbrems, a
			// limit the current surface set this frame.
			if (Mathf.Abs(rigidbody.velocity.x) < init.ballvminbrems && Mathf.Abs(rigidbody.velocity.z) < init.ballvminbrems && Mathf.Abs(rigidbody.velocity.y) < init.ballvminbrems)
			{
				init.ballmode = init.BALLMODE_BREMS;
			}
		}
		if (init.ballmode == init.BALLMODE_BREMS || init.ballmode == init.BALLMODE_BREMS_OUT)
		{
			// Rock, the out cube and the minimum level each turn the stop into an out, with a
			// reason recorded. The menunr guard keeps a reason from being overwritten once the
			// ball is already stopped.
			if (surfaceIndex == init.ART_ROCK && init.menunr != init.MENU_GESTOPPT)
			{
				init.menunr = init.MENU_GESTOPPT;
				init.ballmode = init.BALLMODE_BREMS_OUT;
				init.reasonforout = init.ART_ROCK;
			}
			if (check_outcube() && init.menunr != init.MENU_GESTOPPT)
			{
				init.menunr = init.MENU_GESTOPPT;
				init.ballmode = init.BALLMODE_BREMS_OUT;
				init.reasonforout = init.ART_OUTCUBE;
			}
			if (transform.position.y < init.minimumlevelforout && init.menunr != init.MENU_GESTOPPT)
			{
				init.menunr = init.MENU_GESTOPPT;
				init.ballmode = init.BALLMODE_BREMS_OUT;
				init.reasonforout = init.ART_OUTMINIMUMLEVEL;
			}
			// For a valid stop, the ball is parked, the surface name from bodenStr2 shows for 3 s,
			// and the hit count is read for the sound check below.
			if (init.ballmode == init.BALLMODE_BREMS)
			{
				init.ballmode = init.BALLMODE_GESTOPPT;
				ballparkx = rigidbody.position.x;
				ballparkz = rigidbody.position.z;
				dummystr = (string)init.bodenStr2[surfaceIndex];
				bigtext1.text = (bigtext2.text = dummystr);
				bigtext1.color = Color.white;
				bigtextendetime = currenttime + 3f;
				dummyint = RuntimeServices.UnboxInt32(init_scoreboard.hits[init.lochnr]);
				dummyint2 = 0;
				// soundablauskurz plays when the first shot goes over 70 onto fair or green, the
				// second over 50 onto the green, a shot over 10 ends within 1.5 of the flag, or
				// one over 3 ends within 0.7.
				if (dummyint == 1 && init.ballentfernung > 70f && (surfaceIndex == init.ART_FAIR || surfaceIndex == init.ART_GREEN))
				{
					dummyint2 = 1;
				}
				if (dummyint == 2 && init.ballentfernung > 50f && surfaceIndex == init.ART_GREEN)
				{
					dummyint2 = 1;
				}
				if (init.ballentfernung > 10f && init.flagentfernung < 1.5f)
				{
					dummyint2 = 1;
				}
				if (init.ballentfernung > 3f && init.flagentfernung < 0.7f)
				{
					dummyint2 = 1;
				}
				if (dummyint2 == 1)
				{
					audio.clip = soundablauskurz;
					audio.volume = 1f;
					audio.Play();
				}
			}
			else
			{
				// An out returns the ball to the launch point 3.2 units higher, with its vertical
				// speed zeroed so it drops straight down.
				init.ballmode = init.BALLMODE_OUT;
				ballparkx = init.ballstartx;
				ballparkz = init.ballstartz;
				ballparky = init.ballstarty + 3.2f;
				Vector3 pos = rigidbody.position;
				pos.x = ballparkx;
				rigidbody.position = pos;
				pos = rigidbody.position;
				pos.y = ballparky;
				rigidbody.position = pos;
				pos = rigidbody.position;
				pos.z = ballparkz;
				rigidbody.position = pos;
				Vector3 velocity = rigidbody.velocity;
				velocity.y = 0f;
				rigidbody.velocity = velocity;
			}
			// Clearing both timers stops the rising brake drag and the rock check until the next
			// hit; auto-continue becomes due 1.5 s later.
			init.bremszeitpunkt = 0;
			init.rockbremszeitpunkt = 0;
			rigidbody.angularDrag = 1f;
			rigidbody.drag = 0f;
			init.menunr = init.MENU_GESTOPPT;
			autocontinue_zeit = currenttime + 1.5f;
		}
		// In every resting mode x and z are pinned to ballpark each frame, while y stays free so
		// the ball can still settle or drop.
		if (init.ballmode == init.BALLMODE_GESTOPPT || init.ballmode == init.BALLMODE_OUT || init.ballmode == init.BALLMODE_HOLEDIN || init.ballmode == init.BALLMODE_TEE)
		{
			Vector3 velocity = rigidbody.velocity;
			velocity.x = 0f;
			rigidbody.velocity = velocity;
			velocity = rigidbody.velocity;
			velocity.z = 0f;
			rigidbody.velocity = velocity;
			Vector3 pos = rigidbody.position;
			pos.x = ballparkx;
			rigidbody.position = pos;
			pos = rigidbody.position;
			pos.z = ballparkz;
			rigidbody.position = pos;
		}
		// The ball is enlarged for 2 s after followstartzeitpunkt, or while the fixed camera shows
		// the stopped or flying menu.
		dummyint = 0;
		if (init.followstartzeitpunkt > 0)
		{
			dummy = Time.time - init.followstartzeitpunkt;
			if (!(dummy >= 2f))
			{
				dummyint = 1;
			}
		}
		if (init.camview == init.CAMVIEWMODE_FIXED && (init.menunr == init.MENU_GESTOPPT || init.menunr == init.MENU_FLY))
		{
			dummyint = 1;
		}
		if (dummyint == 1)
		{
			// Scale is the camera distance divided by 25, with a minimum of 1: at 100 it is 4, and
			// at 10 it is 1.
			ballgrosse = init.cam_ballentfernung / 25f;
			if (!(ballgrosse >= 1f))
			{
				ballgrosse = 1f;
			}
		}
		else
		{
			ballgrosse = 1f;
		}
		Vector3 scale = target_ballbig.localScale;
		scale.x = ballgrosse;
		target_ballbig.localScale = scale;
		scale = target_ballbig.localScale;
		scale.y = ballgrosse;
		target_ballbig.localScale = scale;
		scale = target_ballbig.localScale;
		scale.z = ballgrosse;
		target_ballbig.localScale = scale;
		// The top view ball grows 2 per unit of height above the start, with a minimum of 60: 15
		// below the start gives 50, which is raised to 60.
		topballgrosse = 80 + init.yuberstart * 2f;
		if (!(topballgrosse >= 60f))
		{
			topballgrosse = 60f;
		}
		scale = target_topviewball.localScale;
		scale.x = topballgrosse;
		target_topviewball.localScale = scale;
		scale = target_topviewball.localScale;
		scale.y = topballgrosse;
		target_topviewball.localScale = scale;
		scale = target_topviewball.localScale;
		scale.z = topballgrosse;
		target_topviewball.localScale = scale;
		Vector3 schattenpos = target_ballschatten.position;
		schattenpos.x = transform.position.x;
		target_ballschatten.position = schattenpos;
		schattenpos = target_ballschatten.position;
		schattenpos.z = transform.position.z;
		target_ballschatten.position = schattenpos;
		// The shadow rests on the terrain or on sea level, whichever is higher; once holed in, it
		// sits 1 below the ground.
		if (init.ballmode != init.BALLMODE_HOLEDIN)
		{
			if (init.bodenhohe > init.meereshohe)
			{
				schattenpos = target_ballschatten.position;
				schattenpos.y = init.bodenhohe;
				target_ballschatten.position = schattenpos;
			}
			else
			{
				schattenpos = target_ballschatten.position;
				schattenpos.y = init.meereshohe;
				target_ballschatten.position = schattenpos;
			}
		}
		else
		{
			schattenpos = target_ballschatten.position;
			schattenpos.y = init.bodenhohe - 1f;
			target_ballschatten.position = schattenpos;
		}
		// With SCHLAGERMAX and the flag within 5, the pole object is raised 22.4 above the flag
		// instead of 2.
		if (init.schlagernr == init.SCHLAGERMAX && init.flagentfernung < 5)
		{
			Vector3 pos = target_flagstange.position;
			pos.y = target_flag.position.y + 22.4f;
			target_flagstange.position = pos;
		}
		else
		{
			Vector3 pos = target_flagstange.position;
			pos.y = target_flag.position.y + 2f;
			target_flagstange.position = pos;
		}
		// gostplayer runs only outside academy mode, with PP_tournr 0 and a positive PP_gost.
		if (init.academymode == 0 && init.PP_tournr == 0 && init.PP_gost > 0)
		{
			gostplayer();
		}
	}

	// staerkste terrain-textur (boden art) an der stelle, surfacestarke = ihr anteil
	public virtual int get_MainTexture(Vector3 worldPos)
	{
		// Converts the world position to alphamap cells: the offset divided by terrain size, times
		// the map resolution. For example, an offset of 250 on a 1000-wide terrain with a 512-cell
		// map gives cell 128.
		int mapX = (int)((worldPos.x - terrainPos.x) / terrainData.size.x * terrainData.alphamapWidth);
		int mapZ = (int)((worldPos.z - terrainPos.z) / terrainData.size.z * terrainData.alphamapHeight);
		// Clamping keeps positions on or past the edge inside the map.
		mapX = (int)Mathf.Clamp(mapX, 0, terrainData.alphamapWidth - 1);
		mapZ = (int)Mathf.Clamp(mapZ, 0, terrainData.alphamapHeight - 1);
		// A 1×1 read returns an array shaped [1, 1, layers] with the weight of each layer.
		float[,,] splatmapData = terrainData.GetAlphamaps(mapX, mapZ, 1, 1);
		int maxIndex = 0;
		surfacestarke = 0;
		for (int n = 0; n < terrainData.alphamapLayers; n++)
		{
			// The strict comparison keeps the lower index on ties; if all weights are 0, the
			// method returns 0 and leaves surfacestarke at 0.
			if (splatmapData[0, 0, n] > surfacestarke)
			{
				maxIndex = n;
				surfacestarke = splatmapData[0, 0, n];
			}
		}
		return maxIndex;
	}
}
