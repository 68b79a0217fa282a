/*
 * Sets up one golf hole. It first resets per-hole defaults for camera, wind, fog, help markers and
 * helper objects, then loads the hole through a loader chosen by tour, app variant and course.
 * Unless only par data is wanted, it goes on to randomize the flag (and the tee on chip/putt
 * tours), pick fog, ground the tee and props on the terrain, aim the tee at the flag, and apply
 * fog or sky. State flows through init and Steuerung fields.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	/// <summary>
	/// loch is passed to the chosen loader; nurpardaten 1 stops right after loading.
	/// </summary>
	public virtual void get_level_daten(int loch, int nurpardaten)
	{
		// Defaults are written before the loader runs, so any value a loader sets replaces them.
		init.deltaflagwinkel = 0;
		topcamversatz = 0;
		topcamsize = 500;
		topcamwith = 0.132f;
		topcamheight = 0.98f;
		init.cam_flughohekorrekturfaktor = 40f;
		init.cam_flughohekorrektur_auftee = false;
		SetPositionX(target_out1, 0);
		SetPositionZ(target_out1, 0);
		SetPositionX(target_out2, 0);
		SetPositionZ(target_out2, 10);
		SetPositionX(single_palm, 0);
		SetPositionZ(single_palm, 0);
		SetPositionX(single_palm2, 0);
		SetPositionZ(single_palm2, 0);
		init.minimumlevelforout = 0;
		init.sonnelinks = -60;
		init.teeschlagernr = 0;
		am_200dist = 200;
		am_400dist = 400;
		// The integer Random.Range excludes its upper bound, so the wind angle is 0 to 354
		// degrees.
		windwinkel = UnityEngine.Random.Range(0, 355);
		target_wind.rotation = Quaternion.Euler(0, windwinkel, 0);
		init.fogmodeS = 0;
		init.fogmodeE = 0;
		init.hohennebel = false;
		gost2x = 0;
		gost2z = 0;
		gost_forceprecise = false;
		gost_forceprecise2 = false;
		gostschwungvorgabe = 1.1f;
		init.helpstr = string.Empty;
		init.helpx = -1;
		init.helpy = -1;
		init.helpx2 = -1;
		init.helpy2 = -1;
		init.helpzahlblink = -1;
		// Tours 6, 7, 8 and 10 use chip/putt loaders: rwapp 1 picks the base one, 2 app2, 3 app3,
		// and any other value app4.
		if (init.PP_tournr == 6 || init.PP_tournr == 7 || init.PP_tournr == 8 || init.PP_tournr == 10)
		{
			if (init.rwapp != 1)
			{
				if (init.rwapp != 2)
				{
					if (init.rwapp != 3)
					{
						get_app4_level_daten_chipput(loch);
					}
					else
					{
						get_app3_level_daten_chipput(loch);
					}
				}
				else
				{
					get_app2_level_daten_chipput(loch);
				}
			}
			else
			{
				get_level_daten_chipput(loch);
			}
		}
		else if (init.PP_tournr != 9)
		{
			// Academy mode 1 uses the academy loader; otherwise course 0 picks the _0 loaders and
			// any other course the _1 loaders, split by rwapp as above.
			if (init.academymode != 1)
			{
				if (init.course != 0)
				{
					if (init.rwapp != 1)
					{
						if (init.rwapp != 2)
						{
							if (init.rwapp != 3)
							{
								get_app4_level_daten_1(loch);
							}
							else
							{
								get_app3_level_daten_1(loch);
							}
						}
						else
						{
							get_app2_level_daten_1(loch);
						}
					}
					else
					{
						get_level_daten_1(loch);
					}
				}
				else if (init.rwapp != 1)
				{
					if (init.rwapp != 2)
					{
						if (init.rwapp != 3)
						{
							get_app4_level_daten_0(loch);
						}
						else
						{
							get_app3_level_daten_0(loch);
						}
					}
					else
					{
						get_app2_level_daten_0(loch);
					}
				}
				else
				{
					get_level_daten_0(loch);
				}
			}
			else
			{
				get_level_daten_academy(loch);
			}
		}
		else if (init.rwapp != 3)
		{
			// Tour 9 uses the marathon loader, except rwapp 3, which reuses the academy loader.
			get_level_daten_crosscountry_marathon(loch);
		}
		else
		{
			get_level_daten_academy(loch);
		}
		// Returning here leaves flag, tee, fog and render settings untouched.
		if (nurpardaten == 1)
		{
			return;
		}
		// The flag position from the loader is saved before set_flagposition_random moves it.
		flagxori = target_flag.position.x;
		flagzori = target_flag.position.z;
		set_flagposition_random();
		if (init.PP_tournr == 6 || init.PP_tournr == 7 || init.PP_tournr == 8 || init.PP_tournr == 10)
		{
			set_teeposition_random();
		}
		if (init.rwapp > 1)
		{
			// Fog by hole number on tour 4: hole 1 or lower 20–250, holes 2–7 100–600, hole 8
			// 500–1200, hole 9 800–1400, above 9 none. For example, hole 5 gives 100–600.
			if (init.PP_tournr == 4)
			{
				if (init.lochnr <= 9)
				{
					if (init.lochnr <= 8)
					{
						if (init.lochnr <= 7)
						{
							if (init.lochnr <= 1)
							{
								init.fogmodeS = 20;
								init.fogmodeE = 250;
							}
							else
							{
								init.fogmodeS = 100;
								init.fogmodeE = 600;
							}
						}
						else
						{
							init.fogmodeS = 500;
							init.fogmodeE = 1200;
						}
					}
					else
					{
						init.fogmodeS = 800;
						init.fogmodeE = 1400;
					}
				}
				else
				{
					init.fogmodeS = 0;
					init.fogmodeE = 0;
				}
			}
			if (init.PP_tournr == 5)
			{
				init.fogmodeS = 0;
				init.fogmodeE = 0;
			}
		}
		Vector3 position = target_tee.position;
		// The tee sits 0.1 below terrain height, and a further 2 lower on tour 10.
		position.y = rwterrain.SampleHeight(target_tee.position) - 0.1f;
		target_tee.position = position;
		if (init.PP_tournr == 10)
		{
			position = target_tee.position;
			position.y = target_tee.position.y - 2f;
			target_tee.position = position;
		}
		Quaternion rotation = target_tee.rotation;
		rotation.z = 0;
		target_tee.rotation = rotation;
		rotation = target_tee.rotation;
		rotation.x = 0;
		target_tee.rotation = rotation;
		rotation = target_tee.rotation;
		rotation.y = 0;
		target_tee.rotation = rotation;
		// The heading from tee to flagx/flagz turns the tee, sets the flag to that heading plus
		// 90, and becomes the sun angle.
		dummy = hilf_geo_functions.get_worldwinkel_to_target(target_tee.position.x, target_tee.position.z, flagx, flagz);
		target_tee.Rotate(0, dummy, 0);
		target_flag.rotation = Quaternion.Euler(0, dummy + 90, 0);
		init.sonnenwinkel = dummy;
		// Out markers and palms are dropped onto the terrain at their positions.
		position = target_out1.position;
		position.y = rwterrain.SampleHeight(target_out1.position);
		target_out1.position = position;
		position = target_out2.position;
		position.y = rwterrain.SampleHeight(target_out2.position);
		target_out2.position = position;
		position = single_palm.position;
		position.y = rwterrain.SampleHeight(single_palm.position);
		single_palm.position = position;
		position = single_palm2.position;
		position.y = rwterrain.SampleHeight(single_palm2.position);
		single_palm2.position = position;
		// fogmodeE 0 turns fog off and restores the sky via change_sky. A positive value drops the
		// skybox and uses the fog colour for camera background and water horizon. A negative value
		// changes nothing.
		if (init.fogmodeE == 0)
		{
			RenderSettings.fog = false;
			change_sky();
		}
		else if (init.fogmodeE > 0)
		{
			RenderSettings.fog = true;
			RenderSettings.skybox = null;
			RenderSettings.fog = true;
			RenderSettings.fogColor = init.f_himmelfog;
			RenderSettings.fogStartDistance = init.fogmodeS;
			RenderSettings.fogEndDistance = init.fogmodeE;
			Camera.main.backgroundColor = init.f_himmelfog;
			waterObject.renderer.material.SetColor("_horizonColor", init.f_himmelfog);
		}
	}
}
