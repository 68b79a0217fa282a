using UnityEngine;
using Xunit;

public class HoleTests
{
    [Fact]
    public void HoleSelectionStartsOnTheTee()
    {
        Game g = Play.AtIntro();
        g.Run("click NEW Game");
        string choose = g.Run("screen");
        // A button is shown as (x,y width x height) and then its label. LITE offers hole 3 but not
        // hole 4.
        Assert.Contains("Button (273,326 102x102) 3", choose);     // LITE: holes 1-3
        Assert.DoesNotContain("Button (273,438 102x102) 4", choose);
        Assert.Contains("NO GHOST", choose);
        g.Run("click START", "wait 5");
        string tee = g.Run("screen");
        Assert.Contains("Hole 1: Easy Going (Par 3)", tee);
        Assert.Contains("Shots:0", tee);
        Assert.Contains("Flag:121 yd", tee);
        Assert.Contains("FH: 0 yd", tee);
        Assert.Contains("Custom Swing", tee);
        Assert.Contains("Tee (-0%)", tee);
        Assert.Contains("7 Iron 166(142) y", tee);
        Steuerung s = Play.Ball;
        Assert.Equal(s.target_tee.position.x, s.transform.position.x);
        Assert.True(init.liegtauftee);
    }

    [Fact]
    public void DragInTheActionAreaTurnsTheAim()
    {
        Game g = Play.OnTee();
        float aim = init.zielwinkel;
        g.Run("press 600 400", "drag 700 400");
        Assert.True(Play.Ball.target_topcam.gameObject.activeSelf);   // top view while dragging
        g.Run("release 700 400");
        // The angles are compared to one decimal place, so the drag must turn the aim by more than
        // rounding.
        Assert.NotEqual(aim, init.zielwinkel, 1);
        // Turning the aim does not move the ball, so the flag distance stays the same.
        Assert.Contains("Flag:121 yd", g.Run("screen"));
    }

    [Fact]
    public void ShotFliesStopsAndContinues()
    {
        Game g = Play.OnTee();
        Steuerung s = Play.Ball;
        Vector3 tee = s.transform.position;
        string flight = g.Swing(80);
        // The sound may come during the swing or on the next screen, so both outputs are searched.
        Assert.Contains("sound soundiron", flight + g.Run("screen"));
        string stopped = g.Run("screen");
        Assert.Contains("Power:80", stopped);
        Assert.Contains("Straight:0", stopped);
        Assert.Contains("Fairway (-0%)", stopped);
        Assert.Contains("CONTINUE", stopped);
        float metres = hilf_geo_functions.get_entfernung_to_target(tee.x, tee.z, s.transform.position.x, s.transform.position.z);
        // Distances are in metres after massstab. A power-80 7 iron carries 80 to 110 of them.
        Assert.InRange(metres, 80, 110);
        g.Run("click CONTINUE", "wait 1");
        string next = g.Run("screen");
        Assert.Contains("Shots:1", next);
        // CONTINUE makes the resting place the start point of the next shot.
        Assert.Equal(s.transform.position.x, init.ballstartx);
    }

    [Fact]
    public void PowerChangesTheDistance()
    {
        Game g = Play.OnTee();
        Steuerung s = Play.Ball;
        Vector3 tee = s.transform.position;
        g.Swing(50);
        float half = hilf_geo_functions.get_entfernung_to_target(tee.x, tee.z, s.transform.position.x, s.transform.position.z);
        Assert.InRange(half, 30, 75);
    }

    [Fact]
    public void WaterAddsAStrokeAndPutsTheBallBack()
    {
        // A layer 2 patch lies across the line of the shot from the tee.
        string water = Play.TempFile("2 40 150 120 250 5\n");
        Game g = Play.OnTee("--terrain", water);
        Steuerung s = Play.Ball;
        Vector3 tee = s.transform.position;
        string shot = g.Swing(80) + g.Run("screen");
        Assert.Contains("FISHING?", shot);
        g.Run("click FISHING", "wait 1");
        Assert.Equal(tee.x, s.transform.position.x, 1);
        Assert.Equal(tee.z, s.transform.position.z, 1);
        // The stroke plus one penalty stroke makes 2.
        Assert.Equal(2, System.Convert.ToInt32(init_scoreboard.hits[1]));
    }

    [Fact]
    public void MulliganTakesTheStrokeBack()
    {
        Game g = Play.OnTee();
        Steuerung s = Play.Ball;
        Vector3 tee = s.transform.position;
        g.Swing(80);
        g.Run("click MULLIGAN", "wait 1");
        Assert.Equal(tee.z, s.transform.position.z, 1);
        // The mulligan removes the stroke from hole 1 and is counted in mulsumme instead.
        Assert.Equal(0, System.Convert.ToInt32(init_scoreboard.hits[1]));
        Assert.Equal(1, init_scoreboard.mulsumme);
    }

    [Fact]
    public void StartWithNoHoleChosenSaysSo()
    {
        Game g = Play.AtIntro();
        g.Run("click NEW Game");
        for (int h = 1; h <= 18; h++) init_scoreboard.playhole[h] = 0;   // LITE lets no hole be unchosen by hand
        g.Run("click START");
        Assert.Contains("no holes selected", g.Run("screen"));
        // The menu stays on hole selection.
        Assert.Equal(init.MENU_INTRO_LOCHWAHL, init.menunr);
    }
}
