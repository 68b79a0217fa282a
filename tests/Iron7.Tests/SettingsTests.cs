/*
 * Drives the settings menu through Game.Run commands and checks the "screen" text along with the
 * init and Steuerung fields each choice writes. Each test starts its own game, so static fields
 * such as init.menunr or init.PP_swingmode are read right after the clicks that set them, and some
 * tests then start a round to see the setting in play.
 */
using UnityEngine;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SettingsOpenAndGoBackWhereOpened()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS");
        Assert.Contains("Difficulty:", g.Run("screen"));
        g.Run("click BACK");
        // BACK returns to wherever settings were opened; here that is the intro, MENU_INTRO.
        Assert.Equal(init.MENU_INTRO, init.menunr);
        g.Run("click NEW Game", "click START", "wait 5", "click Menu", "click SETTINGS");
        Assert.Equal(init.MENU_SETTINGS, init.menunr);
        g.Run("click BACK");
        Assert.Equal(init.MENU_START, init.menunr);   // back to the shot, as the in-game menu sets it
    }

    [Fact]
    public void PresetsSetEverythingAtOnce()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS", "click PRO");
        string pro = g.Run("screen");
        Assert.Equal(3, init.PP_playerlevel);
        Assert.Contains("wind is 0-40mph ZERO-STRONG", pro);
        Assert.Contains("Flagposition is hard random", pro);
        Assert.Contains("hook/slice is MAXIMUM", pro);
        Assert.Contains("Putt difficulty is HIGH", pro);
        Assert.Contains("Mulligans are OFF", pro);
        Assert.Equal(5f, init.putspeedmax);
        Assert.Equal(2f, init.slicefactor);
        Assert.True(init.zeigewind);
        g.Run("click BEGINNER");
        string beginner = g.Run("screen");
        Assert.Contains("wind is OFF", beginner);
        Assert.Contains("Mulligans are ON", beginner);
        Assert.Equal(8f, init.putspeedmax);
        // BEGINNER turns wind off on the ball as well as in the label, so ballawind is zero.
        Assert.Equal(0f, Play.Ball.ballawind);
        Assert.False(init.zeigewind);
    }

    [Fact]
    public void TogglesChangeTheirValue()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS", "click yards & mph");
        Assert.Contains("yards & mph are OFF", g.Run("screen"));
        g.Run("click yards & mph");
        Assert.Contains("metric & km/h is ON", g.Run("screen"));
        g.Run("click wind");
        Assert.Contains("wind is allways LOW (10mph)", g.Run("screen"));
        // One wind click gives the LOW label and a ballawind of 20 on the ball.
        Assert.Equal(20f, Play.Ball.ballawind);
        g.Run("click Swing Control is CUSTOM");
        Assert.Contains("Swing Control is original EASY SWIPE", g.Run("screen"));
        g.Run("click Swing Control is original");
        Assert.Contains("Swing Control is 3 CLICK", g.Run("screen"));
        g.Run("click Swing Control is 3 CLICK");
        // From 3 CLICK the mode wraps to 2, skipping Intuitive, which is mode 1 and needs
        // PP_itemswing as in ShotTests.
        Assert.Equal(2, init.PP_swingmode);   // round again: Intuitive stays locked
    }

    [Fact]
    public void LeftHandMovesButtonsAndPanel()
    {
        Game g = Play.AtIntro();
        Steuerung s = Play.Ball;
        g.Run("click SETTINGS", "click RIGHT=>");
        Assert.Contains("Swing Control is <=LEFT", g.Run("screen"));
        // Left hand sets the ball's x0b to x1action and moves the swing panel, whose GUITexture
        // inset follows x0schwungpannel, left of the action area; right hand puts x0b at 1 and the
        // panel at x1action + 1.
        Assert.Equal(init.x1action, s.x0b);
        Assert.True(init.x0schwungpannel < init.x0action);
        Assert.Equal(init.x0schwungpannel, s.schwungpannelObject.GetComponent<GUITexture>().pixelInset.x);
        g.Run("click <=LEFT");
        Assert.Equal(1, s.x0b);
        Assert.Equal(init.x1action + 1, init.x0schwungpannel);
    }

    [Fact]
    public void NameFieldAndCheatNames()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS", "press 1189 64", "release 1189 64", "type Bob");
        Assert.Equal("Bob", init.PP_playername);
        g.Run("type ABCDEFGHIJKLMNOP");
        // The name is capped at 12 characters: after Bob (3), only the first 9 of the 16 typed
        // letters are kept.
        Assert.Equal("BobABCDEFGHI", init.PP_playername);
        // Focusing the name field again and typing certain names acts as a cheat: one opens a
        // screen left by end cheatmode, another sets gosttest and gosttestspeed.
        g.Run("press 1189 64", "release 1189 64", "type kdwgra");
        Assert.Contains("end cheatmode", g.Run("screen"));
        g.Run("click end cheatmode");
        Assert.Contains("Difficulty:", g.Run("screen"));
        g.Run("press 1189 64", "release 1189 64", "type kdwg3x");
        Assert.Equal(2, init.gosttest);
        Assert.Equal(3f, init.gosttestspeed);
    }

    [Fact]
    public void DebugSixPressesSwitchTestMode()
    {
        Game g = Play.OnTee();
        // Each round reopens the in-game Menu and presses DEBUG; six rounds turn testmode on,
        // adding the move and nexthole penalty entries, and a seventh turns it off.
        for (int i = 0; i < 6; i++) g.Run("click Menu", "click DEBUG");
        Assert.Equal(1, init.testmode);
        string test = g.Run("screen");
        Assert.Contains("move", test);
        Assert.Contains("nexthole penalty", test);
        g.Run("click Menu", "click DEBUG");
        Assert.Equal(0, init.testmode);
        Assert.DoesNotContain("nexthole penalty", g.Run("screen"));
    }

    [Fact]
    public void ExpertSettings()
    {
        Game g = Play.AtIntro("--terrain", Play.TempFile("7 30 200 100 300\n"));
        g.Run("click SETTINGS", "click expert settings");
        string expert = g.Run("screen");
        Assert.Contains("graphicsDeviceName: Null Device", expert);
        Assert.Contains("operatingSystem: ", expert);
        g.Run("click bounce(recommend) is MEDIUM");
        Assert.Contains("bounce is HIGH", g.Run("screen"));
        g.Run("click cam rotation is ON", "click fps warning is ON", "click change sky");
        Assert.Equal(0, init.PP_rotatecamview);
        Assert.Equal(3, init.PP_fpstest);
        Assert.Equal(1, init.PP_sky);
        Assert.Null(RenderSettings.skybox);
        // AUTO is checked in the round below, where the grid texture shows after CONTINUE with no
        // click on the grid.
        g.Run("click green grid is MANUAL");
        Assert.Contains("green grid is AUTO", g.Run("screen"));
        g.Run("click BACK", "click NEW Game", "click START", "wait 5");
        g.Swing(80);
        g.Run("click CONTINUE", "wait 1");
        Assert.Contains("Texture (", g.Run("screen"));   // the grid drawn by itself on the green
    }

    [Fact]
    public void FlagSettingMovesThePinButNotInTheTutorial()
    {
        Game g = Play.OnTee("--terrain", Play.TempFile("7 30 200 100 300\n"));
        Steuerung s = Play.Ball;
        g.Run("click Menu", "click SETTINGS", "click Flagposition is easy random");
        Assert.Contains("Flagposition is hard random", g.Run("screen"));
        // Hard random moves the pin from its original flagxori, flagzori spot by 5 to 10 units in
        // the horizontal plane.
        Assert.InRange(new Vector2(s.target_flag.position.x - s.flagxori, s.target_flag.position.z - s.flagzori).magnitude, 5, 10);
        g = Play.AtIntro();
        g.Run("click Little Challenges", "click Tutorial", "wait 1", "click Menu", "click SETTINGS");
        Assert.DoesNotContain("Flagposition", g.Run("screen"));
    }

    [Fact]
    public void TogglesAreFeltInPlay()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS", "click clubrangedisplay is TOTAL", "click Ambient Sound is ON", "click Details 75%", "click autocam");
        // Clicking Details 75% moves to the 50% level, and the expected far clip plane is 400 + 50
        // * 10 = 900.
        Assert.Equal(400 + 50 * 10, Camera.main.farClipPlane);   // details 50%
        Assert.Equal(init.SETTINGS_CAM_FOLLOW, init.PP_forcecamview);
        g.Run("click BACK", "click NEW Game", "click START", "wait 5", "screen");
        string tee = g.Run("wait 20", "screen");
        // Clicking TOTAL switched the club range to air, so the tee button reads 142 y air for the
        // 7 Iron.
        Assert.Contains("Button (1,509 182x102) 7 Iron 142 y air", tee);
        Assert.DoesNotContain("sound sound_am", tee);     // no ambient sound
        g.Swing(80);
        // autocam sets PP_forcecamview to follow, and the swing then puts the camera in
        // CAMVIEWMODE_FOLLOW.
        Assert.Equal(init.CAMVIEWMODE_FOLLOW, init.camview);
    }
}
