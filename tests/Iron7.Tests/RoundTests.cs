using UnityEngine;
using Xunit;

public class RoundTests
{
    /// <summary>
    /// One layer 7 patch from (30,200) to (100,300), which covers hole 1's flag at (62,258).
    /// </summary>
    const string Green = "7 30 200 100 300\n";

    [Fact]
    public void SlowPuttIsHoledAndScored()
    {
        Game g = Play.OnTee("--terrain", Play.TempFile(Green));
        g.OnGreen(3);
        Assert.Contains("Putter", g.Run("screen"));
        // Fifteen power from 3 metres drops. The same putt at 100 power lips out in the next test.
        string putt = g.Swing(15) + g.Run("screen");
        Assert.Contains("sound soundholedin", putt);
        Assert.Contains("sound sound_eag", putt);     // in one on a par 3
        Assert.Contains("2Par", putt);
        Assert.Equal(1, Play.Hits(1));
        g.Run("click CONTINUE", "wait 5");
        Assert.Contains("Hole 2:", g.Run("screen"));
    }

    [Fact]
    public void FastPuttLipsOut()
    {
        Game g = Play.OnTee("--terrain", Play.TempFile(Green));
        g.OnGreen(3);
        string putt = g.Swing(100) + g.Run("screen");
        Assert.DoesNotContain("soundholedin", putt);
        Assert.NotEqual(init.BALLMODE_HOLEDIN, init.ballmode);
    }

    [Fact]
    public void GreenReaderDrawsTheGridAndHidesIt()
    {
        Game g = Play.OnTee("--terrain", Play.TempFile(Green));
        g.Swing(80);
        g.Run("click CONTINUE", "wait 1");
        string green = g.Run("screen");
        // One stroke taken on a par 3, so the next putt would be a birdie.
        Assert.Contains("PUTTING for BIRDIE", green);
        Assert.Contains("Green Reader", green);
        g.Run("click Green Reader");
        string grid = g.Run("screen");
        // The grid is drawn as a texture. A second click removes it.
        Assert.Contains("Texture (", grid);
        g.Run("click Green Reader");
        Assert.DoesNotContain("Texture (", g.Run("screen"));
    }

    [Fact]
    public void InGameMenu()
    {
        Game g = Play.OnTee();
        g.Run("click Menu");
        g.Run("click unplayable", "wait 1");
        // Unplayable costs one stroke and returns to play.
        Assert.Equal(1, Play.Hits(1));
        Assert.Equal(init.MENU_START, init.menunr);
        g.Run("click Menu", "click Score");
        Assert.Contains("2Par", g.Run("screen"));
        g.Run("click CONTINUE");
        Assert.Equal(init.MENU_START, init.menunr);
        g.Run("click Menu", "click END GAME");
        Assert.Contains("REALLY END GAME ?", g.Run("screen"));
        g.Run("click NO");
        g.Run("click Menu", "click give up Hole", "wait 1");
        // Giving up adds 15 to the strokes already taken: 1 + 15.
        Assert.Equal(16, Play.Hits(1));
        // Giving up moves on to hole 2.
        Assert.Equal(2, init.lochnr);
        g.Run("click Menu", "click END GAME", "click YES");
        Assert.Contains("PLAY AGAIN", g.Run("screen"));
    }

    [Fact]
    public void RoundEndsAfterFiveHolesInLite()
    {
        Game g = Play.OnTee();
        // A LITE round is five holes, so five give-ups end it.
        for (int hole = 1; hole <= 5; hole++) g.Run("click Menu", "click give up", "wait 1");
        string finished = g.Run("screen");
        Assert.Contains("BIG THANKS", finished);
        Assert.Contains("EXIT Game", finished);
        Assert.True(init.roundfinished);
        g.Run("click PLAY AGAIN");
        Assert.Equal(init.MENU_INTRO, init.menunr);
        g.Run("click NEW Game", "click START", "wait 1", "click Menu", "click END GAME", "click YES", "click EXIT Game");
        Assert.True(g.Ended);
    }

    [Fact]
    public void BestListTakesABetterScoreInOrder()
    {
        Play.AtIntro();
        init.PP_playername = "ME";
        init_scoreboard.hitsumme = init_scoreboard.parsumme - 1;   // -1 beats the last entry (28)
        init_bestlist.check_bestlist_record();
        string[] names = init_bestlist.blname[0];
        int[] scores = init_bestlist.blscore[0];
        int me = System.Array.IndexOf(names, "ME");
        Assert.True(me > 0);
        Assert.Equal(-1, scores[me]);
        // Ascending order, lower is better. blmax is the last index.
        for (int i = 1; i <= init_bestlist.blmax; i++) Assert.True(scores[i - 1] <= scores[i]);
        // The entry that was last before is pushed out.
        Assert.DoesNotContain("FROGHUNT FRANK", names);
        init_scoreboard.hitsumme = init_scoreboard.parsumme + 99;
        init_bestlist.check_bestlist_record();
        // A worse score changes nothing. The list is updated in place, so the same array still
        // holds ME at -1.
        Assert.Equal(-1, scores[System.Array.IndexOf(names, "ME")]);
    }
}
