/*
 * Plays single shots and checks how lie, penalties, swing modes, club and shot-type choice, zoom,
 * backspin and wind show in the "screen" text and the ball's Steuerung fields. Swings come from
 * g.Swing or raw press and drag commands, followed by waits long enough for the ball to stop.
 * Landing directions are compared as world angles from the tee, where left of the flag line is a
 * smaller angle.
 */
using UnityEngine;
using Xunit;

public class ShotTests
{
    /// <summary>
    /// Each terrain file gives one surface code; the screen must name that lie and its range loss
    /// both after the shot and on the next shot's screen, with the stroke counted.
    /// </summary>
    [Theory]
    [InlineData("5", "Bunker (-85%)")]
    [InlineData("9", "D.Rough (-60%)")]
    public void LieNamesTheSurfaceAndTheRangeLost(string surface, string lie)
    {
        Game g = Play.OnTee("--terrain", Play.TempFile(surface + " 40 200 100 260\n"));
        g.Swing(80);
        Assert.Contains(lie, g.Run("screen"));
        g.Run("click CONTINUE", "wait 1");
        string next = g.Run("screen");
        Assert.Contains(lie, next);
        Assert.Contains("Shots:1", next);
    }

    [Fact]
    public void RockAndOutAddAStroke()
    {
        Game g = Play.OnTee("--terrain", Play.TempFile("11 40 200 100 260 12\n"));
        Assert.Contains("CLIMBING?", g.Swing(80) + g.Run("screen"));
        g.Run("click CLIMBING", "wait 1");
        // Taking the CLIMBING option costs a stroke: hole 1 counts 2 hits, and the lie reads Tee.
        Assert.Equal(2, Play.Hits(1));
        Assert.Contains("Tee (-0%)", g.Run("screen"));

        g = Play.OnTee();
        g.Swing(112);   // past hole 1's out line
        Assert.Contains("Button (549,309 182x102) OUT", g.Run("screen"));
        g.Run("click OUT", "wait 1");
        Assert.Contains("Shots:2", g.Run("screen"));
    }

    [Fact]
    public void ThreeClickSwing()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS", "click Swing Control is CUSTOM", "click Swing Control is original", "click BACK");
        g.Run("click NEW Game", "click START", "wait 5");
        Assert.Contains("3 Click Swing", g.Run("screen"));
        g.Run("press 1180 300", "release 1180 300");
        Assert.Contains("TAP FOR POWER", g.Run("screen"));
        // The first tap starts the power bar; 2.5 seconds later the second sets the power, and
        // 0.45 seconds after that the third is taken for direction, which gives Power:77.
        g.Run("wait 2.5", "press 1180 300", "release 1180 300", "wait 0.45");
        Assert.Contains("TAP FOR STRAIGHT SHOT", g.Run("screen"));
        g.Run("press 1180 300", "release 1180 300", "wait 12");
        string shot = g.Run("screen");
        Assert.Contains("Power:77", shot);
        Assert.Contains("CONTINUE", shot);
    }

    [Fact]
    public void EasySwipeWithASideways()
    {
        Game g = Play.AtIntro();
        g.Run("click SETTINGS", "click Swing Control is CUSTOM", "click BACK");
        g.Run("click NEW Game", "click START", "wait 5");
        Assert.Contains("Easy Swing", g.Run("screen"));
        Steuerung s = Play.Ball;
        // The drag goes down to 508 and back up, drifting 10 to the right on the way up; that
        // sideways end makes the hook.
        g.Run("press 1180 250", "drag 1180 400", "drag 1180 508", "drag 1180 450", "drag 1190 300", "drag 1190 200", "wait 14");
        string shot = g.Run("screen");
        Assert.Contains("Power:80", shot);
        Assert.Contains("Hook:", shot);
        // a hook (the swipe ending to the right) curves left of the line to the flag
        float aim = hilf_geo_functions.get_worldwinkel_to_target(s.target_tee.position.x, s.target_tee.position.z, s.target_flag.position.x, s.target_flag.position.z);
        float landed = hilf_geo_functions.get_worldwinkel_to_target(s.target_tee.position.x, s.target_tee.position.z, s.transform.position.x, s.transform.position.z);
        // A world angle smaller than the flag line's by more than 2 degrees means the ball landed
        // left of it.
        Assert.True(landed < aim - 2, landed + " vs " + aim);
    }

    [Fact]
    public void ClubListChangesTheClubAndItsRange()
    {
        Game g = Play.OnTee();
        g.Run("click 7 Iron");
        // Clicking the club name opens the club list; picking 9 Iron 136 puts 136(118) on the club
        // button and sets schlagernr to 9.
        Assert.Contains("Putter not usefull", g.Run("screen"));
        g.Run("click 9 Iron 136");
        Assert.Contains("Button (1,509 182x102) 9 Iron 136(118) y", g.Run("screen"));
        Assert.Equal(9, init.schlagernr);
    }

    [Fact]
    public void ShotTypeButtonCycles()
    {
        Game g = Play.OnTee();
        g.Run("click full");
        Assert.Contains("Button (995,643 91x71) chip", g.Run("screen"));
        Assert.Equal(init.SCHLAGART_CHIP, init.schlagart);
        Assert.Contains("7 Iron chipping", g.Run("screen"));
    }

    [Fact]
    public void CameraZoomAndFlyby()
    {
        Game g = Play.AtIntro();
        g.Run("click NEW Game", "click START", "wait 1");
        Assert.Contains("tap to end flyby", g.Run("screen"));
        g.Run("click 1 x");
        Assert.Contains("1.5 x", g.Run("screen"));
        // Zoom 1.5 x divides the 23 degree field of view to about 15.33, checked to 2 decimals.
        Assert.Equal(23 / 1.5f, Camera.main.fieldOfView, 2);
        g.Run("click 1.5 x");
        Assert.Contains("1 x", g.Run("screen"));
        Assert.Equal(23f, Camera.main.fieldOfView, 2);
        g.Swing(80);
        Assert.Contains("tap to turn to flag", g.Run("screen"));
    }

    [Fact]
    public void IntuitiveSwipeOnceUnlockedTakesItsPowerFromTheSpeed()
    {
        // The prefs file unlocks the Intuitive swing item and selects it as mode 1 before the game
        // starts.
        string prefs = Play.TempFile("PP_itemswing\t1\nPP_swingmode\t1\n");
        Game g = Play.AtIntro("--prefs", prefs);
        g.Run("click NEW Game", "click START", "wait 5");
        string tee = g.Run("screen");
        Assert.True(tee.Contains("Intuitive Swing"), tee);
        g.Run("press 1180 250", "drag 1180 400", "drag 1180 508", "drag 1180 450", "drag 1180 300", "drag 1180 200", "wait 14");
        string fast = g.Run("screen");
        Assert.Contains("BSmax:80", fast);
        Assert.Contains("DSSpeed:105", fast);
        Assert.Contains("Shotpower:84", fast);   // a fast swipe: a little over the backswing
        g.Run("click MULLIGAN", "wait 1");
        // This is the same swipe with a 0.3 second pause on the way up, which must give a power of
        // only 1 to 60.
        g.Run("press 1180 250", "drag 1180 400", "drag 1180 508", "drag 1180 450", "drag 1180 400", "wait 0.3", "drag 1180 300", "drag 1180 200", "wait 14");
        string slow = g.Run("screen");
        int power = int.Parse(System.Text.RegularExpressions.Regex.Match(slow, "Shotpower:([0-9]+)").Groups[1].Value);
        Assert.InRange(power, 1, 60);   // a slow one: less
        System.IO.File.Delete(prefs);
    }

    [Fact]
    public void BackspinTapsShortenTheShot()
    {
        Game g = Play.OnTee();
        Steuerung s = Play.Ball;
        Vector3 tee = s.transform.position;
        g.Swing(80);
        float plain = hilf_geo_functions.get_entfernung_to_target(tee.x, tee.z, s.transform.position.x, s.transform.position.z);
        g.Run("click MULLIGAN", "wait 1");
        // With one second left after the swipe, two taps at the backspin point set the static
        // Steuerung.backspin to 1.5.
        g.Run("press 1180 250", "drag 1180 379", "drag 1180 508", "drag 1180 379", "drag 1180 240", "wait 1");
        g.Run("press 990 250", "release 990 250", "press 990 250", "release 990 250");
        Assert.Equal(1.5f, Steuerung.backspin);   // the 7 iron's most
        g.Run("wait 14");
        float spun = hilf_geo_functions.get_entfernung_to_target(tee.x, tee.z, s.transform.position.x, s.transform.position.z);
        Assert.InRange(spun, plain - 10, plain - 2);   // a little short, still on the course
    }

    [Fact]
    public void WindMovesTheBall()
    {
        Game g = Play.OnTee();
        Steuerung s = Play.Ball;
        s.ballawind = 70;      // STRONG, from the settings
        s.windwinkel = 90;     // towards +x
        g.Swing(80);
        float landed = hilf_geo_functions.get_worldwinkel_to_target(s.target_tee.position.x, s.target_tee.position.z, s.transform.position.x, s.transform.position.z);
        // Wind toward +x pushes the landing to a world angle more than 3 degrees larger than
        // init.flagwinkel.
        Assert.True(landed > init.flagwinkel + 3, landed + " vs " + init.flagwinkel);
    }

    [Fact]
    public void WindArrowStaysInViewAndPointsTheHolesWind()
    {
        Game g = Play.AtIntro();
        // Three wind clicks from the default give the 35 mph setting that is checked on both
        // holes.
        g.Run("click SETTINGS", "click wind", "click wind", "click wind", "click BACK", "click NEW Game", "click START", "wait 5");
        Steuerung s = Play.Ball;
        for (int hole = 1; hole <= 2; hole++)
        {
            g.Swing(80);
            Assert.Contains("Label (767,252 298x43) 35 mph", g.Run("click CONTINUE", "wait 2", "screen"));   // under the arrow, each time
            Vector3 arrow = s.target_wind.forward;
            // With windwinkel 90 the arrow must point (1, 0) in x and z, the same +x push as in
            // WindMovesTheBall.
            Assert.Equal(Mathf.Sin(s.windwinkel * Mathf.Deg2Rad), arrow.x, 3);   // the way the wind pushes the ball
            Assert.Equal(Mathf.Cos(s.windwinkel * Mathf.Deg2Rad), arrow.z, 3);
            // Giving up moves on to the next hole, where the arrow and label are checked again.
            g.Run("click Menu", "click give up", "wait 6");
        }
    }
}
