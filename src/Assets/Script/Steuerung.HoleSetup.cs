using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
	public virtual void get_level_daten(int loch, int nurpardaten)
	{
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
			get_level_daten_crosscountry_marathon(loch);
		}
		else
		{
			get_level_daten_academy(loch);
		}
		if (nurpardaten == 1)
		{
			return;
		}
		flagxori = target_flag.position.x;
		flagzori = target_flag.position.z;
		set_flagposition_random();
		if (init.PP_tournr == 6 || init.PP_tournr == 7 || init.PP_tournr == 8 || init.PP_tournr == 10)
		{
			set_teeposition_random();
		}
		if (init.rwapp > 1)
		{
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
		float _y = rwterrain.SampleHeight(target_tee.position) - 0.1f;
		Vector3 position1 = target_tee.position;
		float single8 = _y;
		Vector3 vector323 = position1;
		vector323.y = single8;
		Vector3 vector324 = vector323;
		target_tee.position = vector324;
		if (init.PP_tournr == 10)
		{
			float single9 = target_tee.position.y - 2f;
			Vector3 position2 = target_tee.position;
			float single10 = single9;
			Vector3 vector325 = position2;
			vector325.y = single10;
			Vector3 vector326 = vector325;
			target_tee.position = vector326;
		}
		int num8 = 0;
		Quaternion quaternion = target_tee.rotation;
		float single11 = (float)num8;
		Quaternion quaternion1 = quaternion;
		quaternion1.z = single11;
		Quaternion quaternion2 = quaternion1;
		target_tee.rotation = quaternion2;
		int num9 = 0;
		Quaternion quaternion3 = target_tee.rotation;
		float single12 = (float)num9;
		Quaternion quaternion4 = quaternion3;
		quaternion4.x = single12;
		Quaternion quaternion5 = quaternion4;
		target_tee.rotation = quaternion5;
		int num10 = 0;
		Quaternion quaternion6 = target_tee.rotation;
		float single13 = (float)num10;
		Quaternion quaternion7 = quaternion6;
		quaternion7.y = single13;
		Quaternion quaternion8 = quaternion7;
		target_tee.rotation = quaternion8;
		dummy = hilf_geo_functions.get_worldwinkel_to_target(target_tee.position.x, target_tee.position.z, flagx, flagz);
		target_tee.Rotate(0, dummy, 0);
		target_flag.rotation = Quaternion.Euler(0, dummy + 90, 0);
		init.sonnenwinkel = dummy;
		float height = rwterrain.SampleHeight(target_out1.position);
		Vector3 position3 = target_out1.position;
		float single14 = height;
		Vector3 vector327 = position3;
		vector327.y = single14;
		Vector3 vector328 = vector327;
		target_out1.position = vector328;
		float single15 = rwterrain.SampleHeight(target_out2.position);
		Vector3 position4 = target_out2.position;
		float single16 = single15;
		Vector3 vector329 = position4;
		vector329.y = single16;
		Vector3 vector330 = vector329;
		target_out2.position = vector330;
		float height1 = rwterrain.SampleHeight(single_palm.position);
		Vector3 position5 = single_palm.position;
		float single17 = height1;
		Vector3 vector331 = position5;
		vector331.y = single17;
		Vector3 vector332 = vector331;
		single_palm.position = vector332;
		float single18 = rwterrain.SampleHeight(single_palm2.position);
		Vector3 position6 = single_palm2.position;
		float single19 = single18;
		Vector3 vector333 = position6;
		vector333.y = single19;
		Vector3 vector334 = vector333;
		single_palm2.position = vector334;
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
