/*
 * Exercises tournaments and the little challenges: choosing and unlocking tours, the standings
 * board, opponents' scores, medals and ranking. Standings live in tour.tour2par, one row per
 * player with row 0 the player and a cumulative column per hole; tour_sortieren fills
 * tour.tourplatz, and tour.tourfinish keeps a tour's best place. Some tests write these arrays
 * directly to reach a tour's end.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TourTests
{
    [Fact]
    public void ChooseATour()
    {
        Game g = Play.AtIntro();
        g.Run("click NEW Tournament");
        string list = g.Run("screen");
        Assert.Contains("LH NEY - LOCAL CLUB TOUR at THE IRON 7 Course", list);
        Assert.Contains("RELAXING WIND - SEMI PRO TOUR at THE CHILLING Course", list);
        Assert.Contains("image lamperedtexture", list);
        g.Run("click NORTH SEE");
        // NORTH SEE stays locked until a place 1 to 3 is reached in the tour before it.
        Assert.Contains("REACH PLACE 1-3 AT PREVIOUS TOUR FIRST!", g.Run("screen"));
        g.Run("click OK", "click LH NEY", "wait 1");
        string first = g.Run("screen");
        Assert.Contains("text bigtext1: WELCOME to LH NEY", first);
        Assert.Contains("Hole 1: Easy Going (Par 3)", first);
    }

    [Fact]
    public void TourHoleShowsTheStandingsWithoutMulligans()
    {
        Game g = Play.AtIntro("--terrain", Play.TempFile("7 30 200 100 300\n"));
        g.Run("click NEW Tournament", "click LH NEY", "wait 5");
        g.Swing(80);
        Assert.DoesNotContain("MULLIGAN", g.Run("screen"));
        g.Run("click CONTINUE", "wait 1");
        g.OnGreen(3);
        string board = g.Swing(15) + g.Run("screen");
        Assert.Contains("LH NEY - LOCAL CLUB TOUR", board);
        foreach (string player in new[] { "G. Hacker", "Party Petra", "Rookie Rolf", "Froghunt Frank" })
            Assert.Contains(player, board);
        Assert.Equal(-1, tour.tour2par[0][1]);
        g.Run("click CONTINUE", "wait 1", "click Menu", "click Score");
        Assert.Contains("Party Petra", g.Run("screen"));
    }

    [Fact]
    public void GivingUpAHoleKeepsTheOthersPlaying()
    {
        Game g = Play.AtIntro();
        g.Run("click NEW Tournament", "click LH NEY", "wait 5");
        g.Run("click Menu", "click give up", "wait 1", "click Menu", "click give up", "wait 1");
        // Giving up counts 12 for hole 1 and 11 for hole 2, and the columns add up: 12 + 11 = 23
        // after hole 2.
        Assert.Equal(12, tour.tour2par[0][1]);
        Assert.Equal(12 + 11, tour.tour2par[0][2]);
        for (int p = 1; p <= 6; p++)   // each hole moves each opponent by at most a few strokes from the last
            Assert.InRange(tour.tour2par[p][2] - tour.tour2par[p][1], -2, 9);
        // At least one opponent row must have a non-zero total by hole 2.
        Assert.Contains(Enumerable.Range(1, 6), p => tour.tour2par[p][1] != 0 || tour.tour2par[p][2] != 0);
    }

    [Fact]
    public void ChipAndPuttStartsAroundTheGreen()
    {
        Game g = Play.AtIntro();
        g.Run("click Little Challenges", "click Chip & Putt", "wait 5");
        Assert.Contains("(Par 2)", g.Run("screen"));
        Steuerung s = Play.Ball;
        float d = new Vector2(s.target_tee.position.x - s.flagxori, s.target_tee.position.z - s.flagzori).magnitude;
        // Chip & Putt puts the tee within 60.5 units of the flag's original spot, as tour 6 with 9
        // holes.
        Assert.InRange(d, 1, 60.5f);
        Assert.Equal(6, init.PP_tournr);
        Assert.Equal(9, init.lastloch);
    }

    [Fact]
    public void MarathonPlaysItsHoles()
    {
        Game g = Play.AtIntro();
        g.Run("click Little Challenges", "click Marathon", "wait 5");
        Assert.Contains("Hole 1: Uphill forever (Par 5)", g.Run("screen"));
        g.Run("click Menu", "click give up", "wait 1");
        Assert.Equal(2, init.lochnr);
    }

    [Fact]
    public void TutorialHasTenHolesWithHelp()
    {
        Game g = Play.AtIntro();
        g.Run("click Little Challenges", "click Tutorial", "wait 5");
        string first = g.Run("screen");
        Assert.Contains("Welcome! The flag is 127 yards away", first);
        Assert.Contains("image pfeiltexturehelp315", first);
        Assert.Equal(10, init.lochmax);          // LITE does not cut the tutorial
        Assert.False(init.zeigewind);
        // After a 40 swing the tutorial offers TRY AGAIN, and its Menu has a next Hole entry that
        // moves lochnr to 2.
        g.Swing(40);
        Assert.Contains("TRY AGAIN", g.Run("screen"));
        g.Run("click TRY AGAIN", "wait 1", "click Menu");
        Assert.Contains("next Hole", g.Run("screen"));
        g.Run("click next Hole", "wait 5");
        Assert.Equal(2, init.lochnr);
    }

    [Fact]
    public void FinishingInTheTopThreeGivesAMedalAndADriver()
    {
        Game g = Play.AtIntro();
        g.Run("click NEW Tournament", "click LH NEY", "wait 5");
        Steuerung s = Play.Ball;
        init.PP_tournr = 2;   // the semi pro tour unlocks the XL driver
        // Jumping to lastloch and showing the scoreboard lets the 0.1 second wait below record the
        // final place without playing the holes.
        init.lochnr = init.lastloch;
        // Each row's total equals its index, so row 0 has the lowest total and place 1.
        for (int p = 0; p <= 6; p++) tour.tour2par[p][init.lochnr] = p;   // the player leads
        tour.tour_sortieren(init.lochnr);
        init.menunr = init.MENU_SCOREBOARD;
        init.zeigescoreboard = true;
        s.scoreboardObject.SetActive(true);
        g.Run("wait 0.1");
        // With PP_tournr set to 2, the place is kept in tourfinish[1], and the driver item is
        // given.
        Assert.Equal(1, tour.tourfinish[1]);
        Assert.Equal(1, init.PP_itemdriver);
        g.Run("click CONTINUE");
        string winner = g.Run("screen");
        Assert.Contains("CONGRATULATIONS", winner);
        Assert.Contains("YOU REACHED PLACE 1", winner);
        Assert.Contains("XL + 1988 DRIVER", winner);

        tour.tour2par[0][init.lochnr] = 5;   // a worse place later keeps the gold
        tour.tour_sortieren(init.lochnr);
        g.Run("wait 0.1");
        // Row 0 now totals 5, above rows 1 to 4, yet tourfinish[1] stays at 1.
        Assert.Equal(1, tour.tourfinish[1]);
    }

    [Fact]
    public void RankingTiesAndUnlockOrder()
    {
        Game g = Play.AtIntro();
        int[] totals = { 2, 1, 2, 0, 5, 2, -3 };
        for (int p = 0; p <= 6; p++) tour.tour2par[p][4] = totals[p];
        tour.tour_sortieren(4);
        // tourplatz[p] is row p's place counted from 0: the -3 in row 6 gets 0, the 0 in row 3
        // gets 1, the 1 in row 1 gets 2, the three 2s in rows 0, 2 and 5 get 3, 4 and 5 in row
        // order, and the 5 in row 4 gets 6.
        Assert.Equal(new[] { 3, 2, 4, 1, 6, 5, 0 }, tour.tourplatz);   // ties: the earlier row first
        tour.tourfinish[0] = 3;   // bronze at the first tour opens the second and the fourth
        g.Run("click NEW Tournament");
        string list = g.Run("screen");
        Assert.Contains("image bronzetexture", list);
        g.Run("click RELAXING WIND");
        Assert.Contains("REACH PLACE 1-3", g.Run("screen"));
        g.Run("click OK", "click CHILLING BREEZE", "wait 1");
        Assert.Contains("WELCOME to CHILLING BREEZE", g.Run("screen"));
    }
}
