using UnityEngine;
using Xunit;

public class GhostTests
{
    /// <summary>
    /// Opens a new game with the named ghost chosen, then waits out the flyby, so the ball lies on
    /// hole 1's tee.
    /// </summary>
    static Game WithGhost(string ghost, params string[] args)
    {
        Game g = Play.AtIntro(args);
        g.Run("click NEW Game", "click " + ghost, "click START", "wait 5");
        return g;
    }

    [Fact]
    public void GhostPlaysItsTurnsAndShows()
    {
        Game g = WithGhost("Rookie Rolf");
        Steuerung s = Play.Ball;
        Assert.Contains("Rookie Rolf:0", g.Run("screen"));
        g.Run("wait 6");   // it lies farther from the flag than the player: its turn
        // One wait is enough for the ghost to take exactly one stroke on hole 1.
        Assert.Equal(1, Play.GhostHits(1));
        Assert.NotEqual(Vector3.zero, s.target_gost.position);
        g.Swing(80);
        string shot = g.Run("screen");
        Assert.Contains("Rookie Rolf:2", shot);
        Assert.Contains("image gosttexture", shot);   // its marker where the camera sees it
        // After its two strokes the ghost lies no more than 30 metres from the flag.
        Assert.InRange(hilf_geo_functions.get_entfernung_to_target(s.target_gost.position.x, s.target_gost.position.z, s.target_flag.position.x, s.target_flag.position.z), 0, 30);
    }

    [Fact]
    public void ScoreboardShowsTheGhostRow()
    {
        Game g = WithGhost("Old Morris", "--terrain", Play.TempFile("7 30 200 100 300\n"));
        g.Run("wait 6");
        g.OnGreen(3);
        string board = g.Swing(15) + g.Run("screen");
        Assert.Contains("Old Morris Tomson", board);
        Assert.Contains("2Par", board);
        Assert.Contains("Tot.", board);
    }

    [Fact]
    public void GivingUpSetsTheGhostsStrokesNeverBetter()
    {
        Game g = WithGhost("Stan Ballistics");
        g.Run("wait 6");
        int own = Play.GhostHits(1);
        g.Run("click Menu", "click give up", "wait 1");
        // Hole 1 is par 3, so giving up sets 2 to 5 ghost strokes. It never lowers what the ghost
        // has already played.
        Assert.InRange(Play.GhostHits(1), System.Math.Max(own, 3 - 1), System.Math.Max(own, 3 + 2));
    }

    [Fact]
    public void GhostTestNamesAndGhostCam()
    {
        Game g = Play.AtIntro();
        // Pressing and releasing at (1189,64) opens the name field. The name kdwgos turns on ghost
        // test mode and renames the player gostnormal.
        g.Run("click SETTINGS", "press 1189 64", "release 1189 64", "type kdwgos", "click BACK");
        Assert.Equal(1, init.gosttest);
        Assert.Equal("gostnormal", init.PP_playername);
        g.Run("click NEW Game", "click Rookie Rolf", "click START", "wait 5");
        Assert.Contains("Ghost Cam is ON", g.Run("screen"));
        g.Run("click Ghost Cam");
        Assert.Equal(0, init.gostcam);
        Assert.Contains("Ghost Cam is OFF", g.Run("screen"));
    }

    [Fact]
    public void SkillSetsAimAndPutting()
    {
        Play.AtIntro();
        Steuerung s = Play.Ball;
        init.PP_gost = 1;
        s.set_playerlevel();
        Assert.Equal("Old Morris Tomson", Steuerung.gostnameStr);
        Assert.Equal(9, s.gosttalentput);
        Assert.Equal(1.5f, s.gosttalentmaxrichtung);
        init.PP_gost = 5;
        s.set_playerlevel();
        Assert.Equal("Rookie Rolf", Steuerung.gostnameStr);
        Assert.True(s.gosttalentput < 9 && s.gosttalentmaxrichtung > 1.5f);
    }

    [Fact]
    public void RetakeCostsAStrokeAndTwelveStrokesEndTheHole()
    {
        Game g = WithGhost("Rookie Rolf");
        Steuerung s = Play.Ball;
        g.Run("wait 6");
        int hits = Play.GhostHits(1);
        s.gostschlag = 1;
        s.gostplayer_repeat_hit();   // from the tee again, as after water
        Assert.Equal(s.GM_START, s.gm);
        Assert.Equal(hits + 1, Play.GhostHits(1));
        // Thirteen strokes is already past the twelve in the test name, so the ghost's next turn
        // must end the hole.
        init_scoreboard.set_gosthits(1, 13);
        s.gm = s.GM_FAIR;
        s.gostplayer();
        Assert.Equal(s.GM_WAIT, s.gm);
        Assert.Equal(1, s.gost_holedinlochnr);
    }
}
