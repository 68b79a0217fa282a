/*
 * Covers the launch path from the start screen: the readme pages on a first run, the tip of the
 * day when saved prefs carry the current version info, and course switching and exit on the intro.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartScreenLoadsTheGame()
    {
        Game g = Play.Start();
        Assert.Contains("Button (540,310 200x100) Start Game", g.Run("screen"));
        g.Run("click Start Game");
        Assert.Contains("next info (1/9)", g.Run("screen"));
        Assert.NotNull(Play.Ball);
        // wait with no seconds returns its usage line instead of waiting.
        Assert.Equal("usage: wait SECONDS\n", g.Run("wait"));
    }

    [Fact]
    public void FirstRunReadsMeThroughToTheIntro()
    {
        Game g = Play.Start();
        g.Run("click Start Game");
        string page1 = g.Run("screen");
        Assert.Contains("IRON 7 ONE Golf Game V1.77 LITE", page1);
        g.Run("click next info");
        Assert.Contains("next info (2/9)", g.Run("screen"));
        // Nine more clicks page past 9/9, so the intro shows with no next info button.
        for (int i = 0; i < 9; i++) g.Run("click next info");
        string intro = g.Run("screen");
        Assert.DoesNotContain("next info", intro);
        Assert.Contains("NEW Game", intro);
        Assert.Contains("THE IRON 7 Course", intro);
        Assert.Contains("NINA N.", intro);   // the best list
    }

    [Fact]
    public void TipOfTheDayAfterAnEarlierSave()
    {
        // Saving the current versioninfo as already read skips the readme and shows the tips
        // instead.
        string prefs = Play.TempFile("PP_versioninforeaded\t" + init.versioninfo + "\n");
        Game g = Play.Start("--prefs", prefs);
        g.Run("click Start Game");
        string tip = g.Run("screen");
        Assert.Contains("TIP OF THE DAY... If there are problems with swinging", tip);
        g.Run("click next Tip");
        Assert.Contains("TIP OF THE DAY... If you like the game get FULL-Version", g.Run("screen"));
        g.Run("click OK");
        string intro = g.Run("screen");
        Assert.DoesNotContain("TIP OF THE DAY", intro);
        Assert.Contains("NEW Game", intro);
        File.Delete(prefs);
    }

    [Fact]
    public void IntroSwitchesCourseAndExits()
    {
        Game g = Play.AtIntro();
        g.Run("click NEXT Course");
        // NEXT Course cycles between two courses, so a second click returns to the first.
        Assert.Contains("THE CHILLING Course", g.Run("screen"));
        g.Run("click NEXT Course");
        Assert.Contains("THE IRON 7 Course", g.Run("screen"));
        g.Run("click EXIT Game");
        // EXIT Game ends the game, and Game.Ended reports it.
        Assert.True(g.Ended);
    }
}
