/*
 * Draws the settings menu with immediate-mode GUI calls on each GUI pass, and turns button clicks
 * into changes of the shared init preference fields. It then calls the set_ helpers, which push
 * those values into the terrain, camera, wind, flag and swing panel. menusub_settings picks one of
 * three pages: the normal page, the expert page, or a terrain tuning page shown while
 * init.cheatgra is set. Lamp textures drawn over the buttons mark the current value, with their
 * offsets computed from that value. Every block moves the shared x0/y0 cursor before drawing, so
 * the blocks do not depend on each other's layout.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

public partial class Steuerung : MonoBehaviour
{
  /// <summary>
  /// Runs on each GUI pass. A GUI.Button returns true only on the pass where it was clicked, so
  /// each change below happens once per click, and the lamps drawn after a button already show the
  /// new value.
  /// </summary>
  public virtual void  menusub_settings()
  {
    if (init.cheatgra == 0)
    {
      if (init.expertsettings == 0)
      {
        // The box is 4.6 button heights tall: 0.6 for its title and one row for each of the four
        // difficulty buttons.
        x0 = init.buttonbreite * 2;
        y0 = 0;
        GUI.Box(new Rect(x0, y0, init.buttonbreite * 2 + 2 * init.boardrand, (int)(init.buttonhohe * 4 + init.buttonhohe * 0.6f + init.boardrand)), "Difficulty:");
        x0 = init.buttonbreite * 2 + init.boardrand;
        y0 = (int)(init.buttonhohe * 0.6f);
        // Each preset overwrites several preferences at once and then reapplies them through
        // set_playerlevel and set_level_wind, so slice, putt, graphics and wind change at once.
        // The new PP_flag is only stored here, since set_flagposition_random is not called.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 2, init.buttonhohe), "BEGINNER"))
        {
          init.PP_playerlevel = 0;
          init.PP_wind = 0;
          init.PP_flag = 0;
          init.PP_slice = 0;
          init.PP_put = 0;
          init.PP_rotatecamview = 0;
          init.PP_forcecamview = init.SETTINGS_CAM_FOLLOW;
          init.PP_mulligan = 1;
          set_playerlevel();
          set_level_wind();
        }
        if (GUI.Button(new Rect(x0, y0 + init.buttonhohe * 1, init.buttonbreite * 2, init.buttonhohe), "AMATEUR"))
        {
          init.PP_playerlevel = 1;
          init.PP_wind = 4;
          init.PP_flag = 2;
          init.PP_slice = 1;
          init.PP_put = 0;
          init.PP_rotatecamview = 1;
          init.PP_forcecamview = init.SETTINGS_CAM_FOLLOW;
          init.PP_mulligan = 1;
          set_playerlevel();
          set_level_wind();
        }
        if (GUI.Button(new Rect(x0, y0 + init.buttonhohe * 2, init.buttonbreite * 2, init.buttonhohe), "AMATEUR+"))
        {
          init.PP_playerlevel = 2;
          init.PP_wind = 5;
          init.PP_flag = 1;
          init.PP_slice = 2;
          init.PP_put = 1;
          init.PP_rotatecamview = 1;
          init.PP_forcecamview = init.SETTINGS_CAM_FOLLOW;
          init.PP_mulligan = 0;
          set_playerlevel();
          set_level_wind();
        }
        if (GUI.Button(new Rect(x0, y0 + init.buttonhohe * 3, init.buttonbreite * 2, init.buttonhohe), "PRO"))
        {
          init.PP_playerlevel = 3;
          init.PP_wind = 6;
          init.PP_flag = 3;
          init.PP_slice = 3;
          init.PP_put = 1;
          init.PP_rotatecamview = 1;
          init.PP_forcecamview = init.SETTINGS_CAM_FOLLOW;
          init.PP_mulligan = 0;
          set_playerlevel();
          set_level_wind();
        }
        // The lamp moves down one button height per level, so PP_playerlevel 0 to 3 puts it beside
        // the matching preset row.
        GUI.Label(new Rect(x0, y0 + init.buttonhohe * init.PP_playerlevel, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        x0 = init.devicebreite - init.buttonbreite;
        y0 = 0;
        GUI.Label(new Rect(x0, y0, init.buttonbreite, init.buttonbreite), "Your Name:");
        y0 = init.yzeilenabstand;
        // TextField returns the edited text on each pass, capped at 12 characters; the checks
        // below run against it on every pass.
        init.PP_playername = GUI.TextField(new Rect(x0, y0, init.buttonbreite, init.yzeilenabstand), init.PP_playername, 12);
        // Only when liteversion is 3 is the name read as a number, with the beta code and the
        // parsed value drawn as labels near the bottom edge.
        if (init.liteversion == 3)
        {
          int i = 0;
          // TryParse leaves i at 0 for a name that is not a number.
          int.TryParse(init.PP_playername, out i);
          dummystr = RuntimeServices.op_Addition(string.Empty, init.rwapp);
          GUI.Label(new Rect(init.buttonbreite * 3 + init.boardrand * 2, init.devicehohe - init.yzeilenabstand, init.buttonbreite * 2, init.yzeilenabstand), RuntimeServices.op_Addition(RuntimeServices.op_Addition("BetaCode:", init.PP_password), dummystr));
          GUI.Label(new Rect(init.buttonbreite * 3 + init.boardrand * 2, init.devicehohe - init.yzeilenabstand * 2, init.buttonbreite * 2, init.yzeilenabstand), RuntimeServices.op_Addition("PP:", i));
          // A name that equals playerpasswordsoll as a number replaces the name, sets PP_password
          // to -1 and raises the ALERT_PASSWORDENDE alert.
          if (i == init.playerpasswordsoll)
          {
            init.PP_playername = "passed";
            init.PP_password = -1;
            alertnr = ALERT_PASSWORDENDE;
          }
        }
        // Each of these fixed names sets a mode flag and replaces the name with a different word,
        // so the same check does not fire again on the next pass.
        if (init.PP_playername == "kdwgra")
        {
          init.PP_playername = "cheatgra";
          init.cheatgra = 1;
        }
        if (init.PP_playername == "kdwfai")
        {
          init.PP_playername = "cheafai";
          init.cheatfai = 1;
        }
        // This one works only while a tour is running (PP_tournr above 0).
        if (init.PP_tournr > 0 && init.PP_playername == "kdwtou")
        {
          init.PP_playername = "cheatou";
          init.cheattou = 1;
          zt(10, "skip tourholes at scoreboard");
        }
        // The gost names set gosttest to 1 at speed 1, or to 2 at speed 1, 3 or 9, and all four
        // set gostcam to 1.
        if (init.PP_playername == "kdwgos")
        {
          init.PP_playername = "gostnormal";
          init.gosttest = 1;
          init.gosttestspeed = 1.0f;
          init.gostcam = 1;
        }
        if (init.PP_playername == "kdwgs1x")
        {
          init.PP_playername = "gostskip1x";
          init.gosttest = 2;
          init.gosttestspeed = 1.0f;
          init.gostcam = 1;
        }
        if (init.PP_playername == "kdwg3x")
        {
          init.PP_playername = "gostskip3x";
          init.gosttest = 2;
          init.gosttestspeed = 3.0f;
          init.gostcam = 1;
        }
        if (init.PP_playername == "kdwg9x")
        {
          init.PP_playername = "gostskip9x";
          init.gosttest = 2;
          init.gosttestspeed = 9.0f;
          init.gostcam = 1;
        }
        x0 = (int)(init.devicebreite - init.buttonbreite * 1.5f);
        y0 = init.buttonhohe * 3;
        GUI.contentColor = Color.white;
        // PP_yard cycles 0 metric, 1 yards, 2 off; in state 2 the button text is red.
        if (init.PP_yard == 1)
        {
          dummystr = "yards & mph\n is ON";
        }
        else if (init.PP_yard == 2)
        {
          dummystr = "yards & mph\n are OFF";
          GUI.contentColor = Color.red;
        }
        else
        {
          dummystr = "metric & km/h\n is ON";
        }
        // A click steps 0 to 1 to 2 and back to 0, then runs set_playerlevel.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_yard < 2)
          {
            init.PP_yard++;
          }
          else
          {
            init.PP_yard = 0;
          }
          set_playerlevel();
        }
        if (init.PP_yard == 2)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);
        }
        else
        {
          // The green lamp moves left by a third of a button height as PP_yard grows: state 0
          // draws it at x0 plus h/3, state 1 at x0.
          GUI.Label(new Rect(x0 + init.buttonhohe / 3 - init.PP_yard * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        // This colour stays set for the club range button below, which is drawn before the colour
        // goes back to white.
        if (init.PP_yard == 2)
        {
          GUI.contentColor = Color.grey;
        }
        else
        {
          GUI.contentColor = Color.white;
        }
        x0 = (int)(init.devicebreite - init.buttonbreite * 1.5f);
        y0 = init.buttonhohe * 4;
        // PP_totalrange 0 is off with a red lamp; 1 and 2 put a green lamp at one or two thirds of
        // a button height.
        if (init.PP_totalrange == 0)
        {
          dummystr = "clubrangedisplay\n is OFF";
        }
        else if (init.PP_totalrange == 1)
        {
          dummystr = "clubrangedisplay\n is TOTAL & (AIR)";
        }
        else
        {
          dummystr = "clubrangedisplay\n is AIR";
        }
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_totalrange < 2)
          {
            init.PP_totalrange++;
          }
          else
          {
            init.PP_totalrange = 0;
          }
        }
        if (init.PP_totalrange == 0)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);
        }
        else if (init.PP_totalrange == 1)
        {
          GUI.Label(new Rect(x0 + init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        else
        {
          GUI.Label(new Rect(x0 + 2 * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        GUI.contentColor = Color.white;
        x0 = 1;
        y0 = 1;
        // Wind modes 1 to 3 are fixed strengths and 4 to 6 are random ranges; any value above 5
        // shows as ZERO-STRONG.
        if (init.PP_wind == 0)
        {
          dummystr = "wind\n is OFF";
        }
        else if (init.PP_wind == 1)
        {
          dummystr = "wind is allways\nLOW (10mph)";
        }
        else if (init.PP_wind == 2)
        {
          dummystr = "wind is allways\nMED (20mph)";
        }
        else if (init.PP_wind == 3)
        {
          dummystr = "wind is allways\nSTRONG (35mph)";
        }
        else if (init.PP_wind == 4)
        {
          dummystr = "wind is 0-12mph\nZERO-LOW";
        }
        else if (init.PP_wind == 5)
        {
          dummystr = "wind is 0-22mph\nZERO-MED";
        }
        else
        {
          dummystr = "wind is 0-40mph\nZERO-STRONG";
        }
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          // After 6 comes 0 again. set_level_wind rolls a new random strength for modes 4 to 6, so
          // each click in that range picks a new wind.
          if (init.PP_wind < 6)
          {
            init.PP_wind++;
          }
          else
          {
            init.PP_wind = 0;
          }
          set_level_wind();
        }
        if (init.PP_wind == 0)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);
        }
        // Range modes shift the lamps half a button to the right. The count shows the strength:
        // one lamp for 1 or 4, two for 2 or 5, three for 3 or 6.
        if (init.PP_wind > 3)
        {
          x0+= init.buttonbreite / 2;
        }
        if (init.PP_wind > 0)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        if (init.PP_wind > 1 && init.PP_wind != 4)
        {
          GUI.Label(new Rect(x0 + init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        if (init.PP_wind == 3 || init.PP_wind == 6)
        {
          GUI.Label(new Rect(x0 + 2 * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        x0 = 1;
        y0 = init.buttonhohe;
        if (init.PP_flag == 0)
        {
          dummystr = "Flagposition\n is fixed default";
        }
        else if (init.PP_flag == 1)
        {
          dummystr = "Flagposition\n is random";
        }
        else if (init.PP_flag == 2)
        {
          dummystr = "Flagposition\n is easy random";
        }
        else
        {
          dummystr = "Flagposition\n is hard random";
        }
        // In academy mode the flag button is not drawn, and set_flagposition_random keeps the flag
        // at its original spot.
        if (init.academymode == 0)
        {
          if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
          {
            if (init.PP_flag < 3)
            {
              init.PP_flag++;
            }
            else
            {
              init.PP_flag = 0;
            }
            set_flagposition_random();
          }
          // The lamp moves right by a third of a button height per flag mode, from 0 to 3.
          GUI.Label(new Rect(x0 + init.PP_flag * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        x0 = 1;
        y0 = init.buttonhohe * 2;
        if (init.PP_mulligan == 0)
        {
          dummystr = "Mulligans\n are OFF";
        }
        else
        {
          dummystr = "Mulligans\n are ON";
        }
        // Mulligans only toggle between 0 and 1; nothing is reapplied.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_mulligan == 0)
          {
            init.PP_mulligan = 1;
          }
          else
          {
            init.PP_mulligan = 0;
          }
        }
        if (init.PP_mulligan == 0)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);
        }
        else
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        x0 = (int)(init.devicebreite - init.buttonbreite * 1.5f);
        y0 = init.buttonhohe * 6;
        if (init.PP_ambient == 0)
        {
          dummystr = "Ambient Sound\n is OFF";
        }
        else
        {
          dummystr = "Ambient Sound\n is ON";
        }
        // Ambient sound only toggles the stored value here.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_ambient == 0)
          {
            init.PP_ambient = 1;
          }
          else
          {
            init.PP_ambient = 0;
          }
        }
        if (init.PP_ambient == 0)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);
        }
        else
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        x0 = 1;
        y0 = init.buttonhohe * 5;
        // Swing modes: 0 easy swipe, -1 three click, 2 custom swipe, and any other value (1)
        // intuitive swipe, whose text blinks red while blinken is set.
        if (init.PP_swingmode == 0)
        {
          dummystr = "Swing Control\n is original\nEASY SWIPE";
        }
        else if (init.PP_swingmode == -1)
        {
          dummystr = "Swing Control\n is 3 CLICK\n (classic)";
        }
        else if (init.PP_swingmode == 2)
        {
          dummystr = "Swing Control\n is CUSTOM SWIPE\n (recomended)";
        }
        else
        {
          if (init.blinken)
          {
            GUI.contentColor = Color.red;
          }
          dummystr = "SwingControl\n is INTUITIVE SWIPE\n (only fast devices)";
        }
        // The cycle is 0 to -1 to 2; from 2 it goes to 1 only when PP_itemswing is 1, otherwise
        // back to 0; from 1 it returns to 0.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_swingmode == 0)
          {
            init.PP_swingmode = -1;
          }
          else if (init.PP_swingmode == -1)
          {
            init.PP_swingmode = 2;
          }
          else if (init.PP_swingmode == 1)
          {
            init.PP_swingmode = 0;
          }
          else if (init.PP_itemswing == 1)
          {
            init.PP_swingmode = 1;
            init.blinken = true;
          }
          else
          {
            init.PP_swingmode = 0;
          }
          set_playerlevel();
        }
        GUI.contentColor = Color.white;
        // The lamp moves down a quarter of a button height per step: -1 at the top, 0 at h/4, 1 at
        // h/2, 2 at 3h/4.
        GUI.Label(new Rect(x0, y0 + (init.PP_swingmode + 1) * init.buttonhohe / 4, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        x0 = (int)(init.devicebreite - init.buttonbreite * 1.5f);
        y0 = init.buttonhohe * 5;
        if (init.PP_lefthand == 0)
        {
          dummystr = "Swing Control\n is RIGHT=>";
        }
        else
        {
          dummystr = "Swing Control\n is <=LEFT";
        }
        // A side change runs set_lefthand, which moves the swing panel and its controls to the
        // other side.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_lefthand == 0)
          {
            init.PP_lefthand = 1;
          }
          else
          {
            init.PP_lefthand = 0;
          }
          set_lefthand();
        }
        GUI.contentColor = Color.white;
        x0 = init.buttonbreite * 2 + init.boardrand;
        GUI.contentColor = Color.grey;
        // This makes the next pass draw menusub_settings_expert instead; BACK sets expertsettings
        // back to 0.
        if (GUI.Button(new Rect(x0, init.buttonhohe * 6, init.buttonbreite, init.buttonhohe), "expert\nsettings"))
        {
          init.expertsettings = 1;
        }
        GUI.contentColor = Color.white;
        x0 = 1;
        y0 = init.buttonhohe * 3;
        // Slice runs from -1 (off) to 3, wrapping from 3 to -1. The lamp count is PP_slice plus
        // one, with a red lamp for off.
        if (init.PP_slice == -1)
        {
          dummystr = "hook/slice\n is OFF";
        }
        else if (init.PP_slice == 0)
        {
          dummystr = "hook/slice\n is LOW";
        }
        else if (init.PP_slice == 1)
        {
          dummystr = "hook/slice\n is MEDIUM";
        }
        else if (init.PP_slice == 2)
        {
          dummystr = "hook/slice\n is HIGH";
        }
        else
        {
          dummystr = "hook/slice\n is MAXIMUM";
        }
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_slice < 3)
          {
            init.PP_slice++;
          }
          else
          {
            init.PP_slice = -1;
          }
          set_playerlevel();
        }
        if (init.PP_slice == -1)
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lamperedtexture);
        }
        else
        {
          GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
          if (init.PP_slice > 0)
          {
            GUI.Label(new Rect(x0 + init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
          }
          if (init.PP_slice > 1)
          {
            GUI.Label(new Rect(x0 + 2 * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
          }
          if (init.PP_slice > 2)
          {
            GUI.Label(new Rect(x0 + 3 * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
          }
        }
        x0 = 1;
        y0 = init.buttonhohe * 4;
        // Putt goes 0 to 2 and wraps; for any other value dummystr keeps the text left by the
        // block above.
        if (init.PP_put == 0)
        {
          dummystr = "Putt difficulty\nis LOW(default)";
        }
        else if (init.PP_put == 1)
        {
          dummystr = "Putt difficulty\nis HIGH";
        }
        else if (init.PP_put == 2)
        {
          dummystr = "Putt difficulty\nis MAXIMUM";
        }
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_put < 2)
          {
            init.PP_put++;
          }
          else
          {
            init.PP_put = 0;
          }
          set_playerlevel();
        }
        GUI.Label(new Rect(x0, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        // Lamp count is PP_put plus one: one for LOW, three for MAXIMUM.
        if (init.PP_put > 0)
        {
          GUI.Label(new Rect(x0 + init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        if (init.PP_put > 1)
        {
          GUI.Label(new Rect(x0 + 2 * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
        }
        x0 = (int)(init.devicebreite - init.buttonbreite * 1.5f);
        y0 = init.buttonhohe * 2;
        dummystr = "Details \n" + init.PP_grafikdetail + "%";
        // Details cycle 120, 100, 90, 75, 50, 25, 10 and back to 120; any value off that list
        // jumps to 120.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_grafikdetail == 120)
          {
            init.PP_grafikdetail = 100;
          }
          else if (init.PP_grafikdetail == 100)
          {
            init.PP_grafikdetail = 90;
          }
          else if (init.PP_grafikdetail == 90)
          {
            init.PP_grafikdetail = 75;
          }
          else if (init.PP_grafikdetail == 75)
          {
            init.PP_grafikdetail = 50;
          }
          else if (init.PP_grafikdetail == 50)
          {
            init.PP_grafikdetail = 25;
          }
          else if (init.PP_grafikdetail == 25)
          {
            init.PP_grafikdetail = 10;
          }
          else
          {
            init.PP_grafikdetail = 120;
          }
          set_playerlevel();
        }
        y0 = init.buttonhohe * 1;
        if (init.PP_forcecamview == init.SETTINGS_CAM_AUTO)
        {
          dummystr = "autocam\n is ON";
        }
        else if (init.PP_forcecamview == init.SETTINGS_CAM_FOLLOW)
        {
          dummystr = "followcam\n is ON";
        }
        else
        {
          dummystr = "fixedcam\n is ON";
        }
        // The camera cycles auto, follow, fixed and back to auto; any other value goes to auto.
        // The lamp offset uses the constant's own value.
        if (GUI.Button(new Rect(x0, y0, init.buttonbreite * 1.5f, init.buttonhohe), dummystr))
        {
          if (init.PP_forcecamview == init.SETTINGS_CAM_AUTO)
          {
            init.PP_forcecamview = init.SETTINGS_CAM_FOLLOW;
          }
          else if (init.PP_forcecamview == init.SETTINGS_CAM_FOLLOW)
          {
            init.PP_forcecamview = init.SETTINGS_CAM_TOTALFIXED;
          }
          else
          {
            init.PP_forcecamview = init.SETTINGS_CAM_AUTO;
          }
        }
        GUI.Label(new Rect(x0 + init.PP_forcecamview * init.buttonhohe / 3, y0, init.lampebildbreite, init.lampebildbreite), lampegreentexture);
      }
      else
      {
        menusub_settings_expert();
      }
    }
    else
    {
      // The tuning page splits the screen height into nine rows. Each row sets dummystr before
      // menusub_schattentext, so that call draws the current value above the slider.
      int zeilenhohe = init.devicehohe / 9;
      x0 = (int)(init.devicebreite * 0.05f);
      y0 = 1;
      x1 = (int)(init.devicebreite * 0.9f);
      y1 = zeilenhohe;
      dummystr = "MapError: " + rwterrain.heightmapPixelError;
      menusub_schattentext();
      // The left end is 50 and the right end 1, so dragging right lowers the error value.
      rwterrain.heightmapPixelError = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.heightmapPixelError, 50.0f, 1.0f);
      y0 = zeilenhohe * 1;
      dummystr = "MapDistance: " + rwterrain.basemapDistance;
      menusub_schattentext();
      rwterrain.basemapDistance = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.basemapDistance, 300.0f, 1200.0f);
      y0 = zeilenhohe * 2;
      dummystr = "GrasDistance: " + rwterrain.detailObjectDistance;
      menusub_schattentext();
      rwterrain.detailObjectDistance = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.detailObjectDistance, 0.0f, 250.0f);
      y0 = zeilenhohe * 3;
      dummystr = "GrasDensity: " + rwterrain.detailObjectDensity;
      menusub_schattentext();
      rwterrain.detailObjectDensity = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.detailObjectDensity, 0.0f, 1.0f);
      y0 = zeilenhohe * 4;
      dummystr = "TreeDistance: " + rwterrain.treeDistance;
      menusub_schattentext();
      rwterrain.treeDistance = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.treeDistance, 200.0f, 1100.0f);
      y0 = zeilenhohe * 5;
      dummystr = "BillboardDistance: " + rwterrain.treeBillboardDistance;
      menusub_schattentext();
      rwterrain.treeBillboardDistance = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.treeBillboardDistance, 0.0f, 200.0f);
      y0 = zeilenhohe * 6;
      dummystr = "3D Trees: " + rwterrain.treeMaximumFullLODCount;
      menusub_schattentext();
      // The cast truncates the slider value, so 99.9 gives 99.
      rwterrain.treeMaximumFullLODCount = (int)GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), rwterrain.treeMaximumFullLODCount, 0.0f, 100.0f);
      y0 = zeilenhohe * 7;
      y0 = zeilenhohe * 7;
      dummystr = "farClipPlane: " + Camera.main.farClipPlane;
      menusub_schattentext();
      Camera.main.farClipPlane = GUI.HorizontalSlider(new Rect(x0, y0, x1, y1), Camera.main.farClipPlane, 400.0f, 2000f);
      dummystr = "Details \n" + init.PP_grafikdetail + "%";
      // Clicking Details runs set_playerlevel, which overwrites the grass density, 3D tree count
      // and far clip plane set by the sliders above.
      if (GUI.Button(new Rect(init.buttonbreite * 3, init.buttonhohe * 6, init.buttonbreite, init.buttonhohe), dummystr))
      {
        if (init.PP_grafikdetail == 120)
        {
          init.PP_grafikdetail = 100;
        }
        else if (init.PP_grafikdetail == 100)
        {
          init.PP_grafikdetail = 90;
        }
        else if (init.PP_grafikdetail == 90)
        {
          init.PP_grafikdetail = 75;
        }
        else if (init.PP_grafikdetail == 75)
        {
          init.PP_grafikdetail = 50;
        }
        else if (init.PP_grafikdetail == 50)
        {
          init.PP_grafikdetail = 25;
        }
        else if (init.PP_grafikdetail == 25)
        {
          init.PP_grafikdetail = 10;
        }
        else
        {
          init.PP_grafikdetail = 120;
        }
        set_playerlevel();
      }
      // Clearing cheatgra makes the next pass draw the normal page again.
      if (GUI.Button(new Rect(init.buttonbreite * 5, init.buttonhohe * 6, init.buttonbreite, init.buttonhohe), "end\n cheatmode"))
      {
        init.PP_playername = "none";
        init.cheatgra = 0;
      }
    }
    // BACK is drawn on all three pages.
    GUI.contentColor = init.f_orange;
    if (GUI.Button(new Rect(1, init.buttonhohe * 6, init.buttonbreite, init.buttonhohe), "BACK"))
    {
      // The swing panel is shown again, the expert page is left and the menu returns to
      // gobacktomenunr; testfpstime is set 2 past currenttime.
      init.zeigeschwungpannel = true;
      init.expertsettings = 0;
      schwungpannelObject.SetActive(init.zeigeschwungpannel);
      init.menunr = init.gobacktomenunr;
      testfpstime = currenttime + 2;
      reset_topcam();
      reset_topzeiger();
    }
  }

  /// <summary>
  /// Turns the stored preferences into play values, and is called after each change that affects
  /// them, so the effect starts at once.
  /// </summary>
  public virtual void set_playerlevel()
  {
    // hook/slice: -1 OFF, 0 LOW, 1 MEDIUM, 2 HIGH, 3 MAXIMUM
    init.slicefactor = (init.PP_slice + 1) * 0.5f;
    init.slicefactoreasy2 = init.slicefactor;
    // putt: 0 LOW, 1 HIGH, 2 MAXIMUM = langsamer ball noetig zum einlochen
    if (init.PP_put == 0)
    {
      // Only 0 and 1 have their own values; every other value gets the strictest limit, 3.
      init.putspeedmax = 8;
    }
    else if (init.PP_put == 1)
    {
      init.putspeedmax = 5;
    }
    else
    {
      init.putspeedmax = 3;
    }
    // gost: 1 bester bis 5 schwaechster
    if (init.PP_gost == 1)
    {
      gostnameStr = "Old Morris Tomson";
    }
    else if (init.PP_gost == 2)
    {
      gostnameStr = "Stan Ballistics";
    }
    else if (init.PP_gost == 3)
    {
      gostnameStr = init.rwapp == 3 ? "Big Bounce Johnson" : "Tina T.";
    }
    else if (init.PP_gost == 4)
    {
      gostnameStr = init.rwapp == 3 ? "Magnus Young" : "Stevie Ray V.";
    }
    else if (init.PP_gost == 5)
    {
      gostnameStr = "Rookie Rolf";
    }
    // gost 1 gives gosttalentput 9 and gosttalentmaxrichtung 1.5; gost 5 gives 1 and 7.5.
    gosttalentput = 11 - 2 * init.PP_gost;
    gosttalentmaxrichtung = 1.5f * init.PP_gost;
    // grafik details in prozent
    rwterrain.detailObjectDensity = Mathf.Min(init.PP_grafikdetail / 100f, 1f);
    rwterrain.treeMaximumFullLODCount = init.PP_grafikdetail / 2;
    Camera.main.farClipPlane = 400 + init.PP_grafikdetail * 10;
  }

  public virtual void set_level_wind()
  {
    // ballawind = 2 * mph, wie angezeigt
    if (init.PP_wind == 0)
    {
      ballawind = 0;
    }
    else if (init.PP_wind == 1)
    {
      ballawind = 20;
    }
    else if (init.PP_wind == 2)
    {
      ballawind = 40;
    }
    else if (init.PP_wind == 3)
    {
      ballawind = 70;
    }
    else if (init.PP_wind == 4)
    {
      // Modes 4 to 6 roll a new float each call: 0 to 24 is 0 to 12 mph, matching the menu text.
      ballawind = Random.Range(0f, 24f);
    }
    else if (init.PP_wind == 5)
    {
      ballawind = Random.Range(0f, 44f);
    }
    else
    {
      ballawind = Random.Range(0f, 80f);
    }
    // The wind marker is hidden while wind is off.
    init.zeigewind = init.PP_wind > 0;
    target_wind.gameObject.SetActive(init.zeigewind);
  }

  /// <summary>
  /// Sets the swing panel and backspin edges for the chosen hand, then derives every other position
  /// from them after the branch, so both sides share the same offsets.
  /// </summary>
  public virtual void set_lefthand()
  {
    // rechtshaender: knoepfe links, schwungpannel rechts; linkshaender gespiegelt
    if (init.PP_lefthand == 0)
    {
      x0b = 1;
      init.x0schwungpannel = init.x1action + 1;
      init.x1schwungpannel = init.devicebreite - init.pannelrand;
      init.x0backspin = init.x1action - init.buttonbreite;
    }
    else
    {
      x0b = init.x1action;
      init.x0schwungpannel = (int)init.pannelrand;
      init.x1schwungpannel = init.x0action - 1;
      init.x0backspin = init.x0action;
    }
    x0b2 = x0b;
    // Panel width is x1 minus x0 of the panel; the swing start sits a fifth of a button and the
    // backswing start a seventh of the panel into it.
    init.schwungpannelbreite = init.x1schwungpannel - init.x0schwungpannel;
    init.x0schwung = init.x0schwungpannel + (init.buttonbreite / 5);
    init.x0ausholen = init.x0schwungpannel + init.schwungpannelbreite / 7;
    init.x1backspin = init.x0backspin + init.buttonbreite;
    init.x0backspinball = init.x0backspin + init.buttonbreite / 5;
    init.x0backspinpfeil = init.x0backspin + (init.buttonbreite - init.backspinpfeilbreite) / 2;
    init.x0groundbild = init.x1schwungpannel - init.groundbildbreite - init.boardrand;
    init.x0groundbildtext = init.x0schwungpannel + init.textrand;
    // Rect is a struct, so the inset is read, changed and assigned back; changing only the copy
    // would not move the texture.
    Rect pixelInset = schwungpannelObject.GetComponent<GUITexture>().pixelInset;
    pixelInset.x = init.x0schwungpannel;
    pixelInset.width = init.schwungpannelbreite;
    schwungpannelObject.GetComponent<GUITexture>().pixelInset = pixelInset;
    pixelInset = schwungpannelinfoObject.GetComponent<GUITexture>().pixelInset;
    pixelInset.x = init.x0schwungpannel;
    pixelInset.width = init.schwungpannelbreite;
    schwungpannelinfoObject.GetComponent<GUITexture>().pixelInset = pixelInset;
  }

  public virtual void set_testmode()
  {
    // All five test buttons follow testmode being 1.
    bool an = init.testmode == 1;
    init.testbutton_100 = an;
    init.testbutton_stop = an;
    init.testbutton_move = an;
    init.testbutton_penalty = an;
    init.testbutton_flag = an;
  }

  public virtual void set_flagposition_random()
  {
    // 0 fest, 1 zufall, 2 leichter zufall (mitte), 3 schwerer zufall (rand); academy fest; nur auf dem gruen
    float rmin = 0;
    float rmax = 0;
    // Starts from the original spot, which stays in place when the mode is fixed, in academy mode,
    // or when no try finds green.
    flagx = flagxori;
    flagz = flagzori;
    if (init.academymode == 0)
    {
      if (init.PP_flag == 1)
      {
        // Random takes up to 8 units from the original spot, easy random up to 4, and hard random
        // between 5 and 10.
        rmax = 8;
      }
      else if (init.PP_flag == 2)
      {
        rmax = 4;
      }
      else if (init.PP_flag == 3)
      {
        rmin = 5;
        rmax = 10;
      }
    }
    // At most 50 tries; setting rmax to 0 after the first hit on green ends the loop.
    for (int counter = 0; counter < 50 && rmax > 0; counter++)
    {
      // The int overload gives whole degrees 0 to 358.
      float rndwinkel = Random.Range(0, 359);
      float radius = Random.Range(rmin, rmax);
      float x = flagxori + radius * Mathf.Sin(rndwinkel * Mathf.Deg2Rad);
      float z = flagzori + radius * Mathf.Cos(rndwinkel * Mathf.Deg2Rad);
      // Only points whose main texture is green are accepted.
      if (get_MainTexture(new Vector3(x, 300, z)) == init.ART_GREEN)
      {
        flagx = x;
        flagz = z;
        rmax = 0;
      }
    }
    Vector3 pos = target_flag.position;
    pos.x = flagx;
    pos.z = flagz;
    // The flag takes the terrain height under its new spot, while the pole keeps its own height
    // and only moves across.
    pos.y = rwterrain.SampleHeight(new Vector3(flagx, 300, flagz));
    target_flag.position = pos;
    pos.y = target_flagstange.position.y;
    target_flagstange.position = pos;
  }
}
