using System.IO;
using UnityEngine;
using Xunit;

public class SaveTests
{
    static Game SecondStart(string prefs)
    {
        Game g = Play.Start("--prefs", prefs);
        g.Run("click Start Game", "wait 1");
        return g;
    }

    [Fact]
    public void RoundLeftAfterHoleTwoIsResumed()
    {
        string prefs = Play.TempFile();
        Game g = Play.OnTee("--prefs", prefs);
        g.Run("click Menu", "click give up", "wait 1", "click Menu", "click give up", "wait 1");
        g.End();   // the program ended without EXIT Game

        g = SecondStart(prefs);
        Assert.Contains("This App has NOT been closed by END GAME", g.Run("screen"));   // info page 51
        g.Run("click next info", "wait 1");
        g.Run("click CONTINUE HOLE 3", "wait 5");
        Assert.Contains("Hole 3:", g.Run("screen"));
        Assert.Equal(15, Play.Hits(1));
        Assert.Equal(15, Play.Hits(2));
        File.Delete(prefs);
    }

    [Fact]
    public void SettingsAndNameAreKept()
    {
        string prefs = Play.TempFile();
        Game g = Play.AtIntro("--prefs", prefs);
        g.Run("click SETTINGS", "click PRO", "press 1189 64", "release 1189 64", "type Bob", "click BACK");
        g.Run("click NEW Game", "click START", "wait 1", "click Menu", "click give up", "wait 1");
        g.End();

        SecondStart(prefs);
        Assert.Equal(3, init.PP_playerlevel);
        Assert.Equal(6, init.PP_wind);
        Assert.Equal("Bob", init.PP_playername);
        File.Delete(prefs);
    }

    [Fact]
    public void FinishedRoundLeftByExitIsNotOffered()
    {
        string prefs = Play.TempFile();
        Game g = Play.OnTee("--prefs", prefs);
        for (int hole = 1; hole <= 5; hole++) g.Run("click Menu", "click give up", "wait 1");
        g.Run("click EXIT Game");
        Assert.True(g.Ended);
        g.End();

        g = SecondStart(prefs);
        string intro = g.Run("screen");
        Assert.DoesNotContain("not been closed", intro);
        Assert.DoesNotContain("CONTINUE HOLE", intro);
        Assert.Equal(0, PlayerPrefs.GetInt("PP_holeinprogress"));
        File.Delete(prefs);
    }
}
