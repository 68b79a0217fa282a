using System.IO;
using UnityEngine;
using Xunit;

public class SaveTests
{
    /// <summary>
    /// A later run on the same prefs file. It does not page through the Read Me, so the pages it
    /// shows can be checked.
    /// </summary>
    static Game SecondStart(string prefs)
    {
        Game g = Play.Start("--prefs", prefs);
        g.Run("click Start Game", "wait 1");
        return g;
    }

    [Fact]
    public void RoundLeftAfterHoleTwoIsResumed()
    {
        // The prefs file does not exist yet, so the first run starts with nothing saved.
        string prefs = Play.TempFile();
        Game g = Play.OnTee("--prefs", prefs);
        g.Run("click Menu", "click give up", "wait 1", "click Menu", "click give up", "wait 1");
        g.End();   // the program ended without EXIT Game

        g = SecondStart(prefs);
        Assert.Contains("This App has NOT been closed by END GAME", g.Run("screen"));   // info page 51
        g.Run("click next info", "wait 1");
        g.Run("click CONTINUE HOLE 3", "wait 5");
        Assert.Contains("Hole 3:", g.Run("screen"));
        // Both given-up holes are restored at 15 strokes.
        Assert.Equal(15, Play.Hits(1));
        Assert.Equal(15, Play.Hits(2));
        File.Delete(prefs);
    }

    [Fact]
    public void SettingsAndNameAreKept()
    {
        string prefs = Play.TempFile();
        Game g = Play.AtIntro("--prefs", prefs);
        // PRO sets player level 3 and wind 6. The name field is opened and Bob is typed.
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
        // EXIT Game after a finished round leaves no hole in progress saved.
        Assert.Equal(0, PlayerPrefs.GetInt("PP_holeinprogress"));
        File.Delete(prefs);
    }

    [Fact]
    public void FinishedRoundIsNotOfferedAfterPlayAgain()
    {
        string prefs = Play.TempFile();
        Game g = Play.OnTee("--prefs", prefs);
        for (int hole = 1; hole <= 5; hole++) g.Run("click Menu", "click give up", "wait 1");
        g.Run("click PLAY AGAIN", "wait 1", "click EXIT Game");
        Assert.True(g.Ended);
        g.End();

        Assert.DoesNotContain("CONTINUE HOLE", SecondStart(prefs).Run("click OK", "wait 1", "screen"));
        File.Delete(prefs);
    }

    [Fact]
    public void BestListAndMedalsShowInTheNextRun()
    {
        string prefs = Play.TempFile();
        Game g = Play.OnTee("--prefs", prefs, "--terrain", Play.TempFile("7 0 0 2048 2048\n"));
        for (int hole = 1; hole <= 5; hole++)
        {
            g.OnGreen(3);
            g.Swing(15);
            g.Run("click CONTINUE", "wait 5");
        }
        // A.B. heads the best list after five holed putts, with -15.
        Assert.Contains("A.B.", g.Run("screen"));
        Assert.Equal(-15, init_bestlist.blscore[0][0]);
        // Sets the medal directly, so it is saved on exit.
        tour.tourfinish[0] = 2;   // silver at the first tour
        g.Run("click EXIT Game");
        g.End();

        g = SecondStart(prefs);
        g.Run("click OK", "wait 1");
        string intro = g.Run("screen");
        // A label is shown as (x,y width x height) and then its text.
        Assert.Contains("Label (364,223 298x43) A.B.", intro);   // first in the best list
        Assert.Contains("Label (662,223 149x43) -15", intro);
        g.Run("click NEW Tournament");
        Assert.Contains("image silvertexture", g.Run("screen"));
        File.Delete(prefs);
    }

    [Fact]
    public void TourStandingsAndTheSecondCourseAreRestored()
    {
        string prefs = Play.TempFile();
        Game g = Play.AtIntro("--prefs", prefs);
        g.Run("click NEW Tournament", "click LH NEY", "wait 5");
        g.Run("click Menu", "click give up", "wait 1", "click Menu", "click give up", "wait 1");
        int[] standings = new int[7];
        // Each tour player's standing after hole 2, for players 0 to 6.
        for (int p = 0; p <= 6; p++) standings[p] = tour.tour2par[p][2];
        g.End();
        g = SecondStart(prefs);
        g.Run("click next info", "wait 1", "click CONTINUE HOLE 3", "wait 1");
        Assert.Equal(1, init.PP_tournr);
        for (int p = 0; p <= 6; p++) Assert.Equal(standings[p], tour.tour2par[p][2]);

        g.Run("click Menu", "click END GAME", "click YES", "click PLAY AGAIN", "click NEXT Course", "click NEW Game", "click START", "wait 1");
        g.Run("click Menu", "click give up", "wait 1");
        Assert.Equal(2 + 18, PlayerPrefs.GetInt("PP_holeinprogress"));   // the second course's holes count from 19
        g.End();
        g = SecondStart(prefs);
        g.Run("click next info", "wait 1");
        // The saved hole 20 is offered as hole 2 of the second course.
        Assert.Contains("CONTINUE HOLE 2 THE CHILLING Course", g.Run("screen"));
        File.Delete(prefs);
    }
}
