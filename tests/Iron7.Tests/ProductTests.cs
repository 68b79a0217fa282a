using System;
using Xunit;

public class ProductTests
{
    [Fact]
    public void ProductTwoShowsItsCoursesAndPlaysItsFirstHole()
    {
        Game g = Play.AtIntro("--rwapp", "2");
        Assert.Contains("THE RED STONES Course", g.Run("screen"));
        g.Run("click NEXT Course");
        Assert.Contains("THE COASTLINE Course", g.Run("screen"));
        g.Run("click NEW Game", "click START", "wait 5");
        Assert.Contains("Hole 1: Chilling Valley (Par 4)", g.Run("screen"));
        Assert.Contains("LITE", init.versionstr);
        g.Swing(60);
        Assert.Contains("Power:60", g.Run("screen"));
    }

    [Fact]
    public void LevelDataIsTakenByProductCourseTourAndTutorial()
    {
        Play.AtIntro();
        Steuerung s = Play.Ball;
        // Loads hole 2 with the given loader and uses the hole name to show which data was loaded.
        Func<Action<int>, string> name = f => { f(2); return s.lochname; };
        Action<int, int, int, int, Action<int>> expect = (app, course, tournr, academy, direct) =>
        {
            init.rwapp = app; init.course = course; init.PP_tournr = tournr; init.academymode = academy;
            // get_level_daten dispatches on rwapp, course, tour number and academy mode. It must
            // pick the same loader as the direct call.
            string viaDispatch = name(l => s.get_level_daten(l, 1));
            Assert.Equal(name(direct), viaDispatch);
        };
        expect(1, 0, 0, 0, s.get_level_daten_0);
        expect(1, 1, 0, 0, s.get_level_daten_1);
        expect(2, 0, 0, 0, s.get_app2_level_daten_0);
        expect(2, 1, 0, 0, s.get_app2_level_daten_1);
        expect(3, 0, 0, 0, s.get_app3_level_daten_0);
        expect(3, 1, 0, 0, s.get_app3_level_daten_1);
        expect(4, 0, 0, 0, s.get_app4_level_daten_0);
        expect(4, 1, 0, 0, s.get_app4_level_daten_1);
        // Academy mode takes precedence over course. Tour numbers 9 and 6 pick their own data
        // regardless of course.
        expect(1, 0, 0, 1, s.get_level_daten_academy);
        expect(1, 0, 9, 0, s.get_level_daten_crosscountry_marathon);
        expect(1, 0, 6, 0, s.get_level_daten_chipput);
        expect(4, 0, 6, 0, s.get_app4_level_daten_chipput);
        // The products' data differ, so the equal-name checks above cannot pass trivially.
        Assert.NotEqual(name(s.get_level_daten_0), name(s.get_app2_level_daten_0));
    }

    [Fact]
    public void ProductFourToursChallengesAndTutorial()
    {
        Game g = Play.AtIntro("--rwapp", "4");
        g.Run("click NEW Tournament");
        Assert.Contains("LITTLE PEBBLE - LOCAL CLUB TOUR at THE OCEAN CLIFFS Course", g.Run("screen"));
        g.Run("click BACK", "click Little Challenges", "click Chip & Putt", "wait 1");
        Steuerung s = Play.Ball;
        float flagx = s.flagxori, flagz = s.flagzori;
        // Loading the same hole again must leave the flag on flagxori/flagzori.
        s.get_app4_level_daten_chipput(1);
        Assert.Equal(s.target_flag.position.x, flagx);
        Assert.Equal(s.target_flag.position.z, flagz);
        Assert.Contains("(Par 2)", g.Run("screen"));

        g.Run("click Menu", "click END GAME", "click YES", "click PLAY AGAIN", "click Little Challenges", "click Tutorial", "wait 1");
        UnityEngine.Vector3 tee4 = s.target_tee.position;
        // Switches to product 1 for its academy while product 4's tee is kept for comparison.
        init.rwapp = 1;
        s.get_level_daten_academy(1);
        Assert.NotEqual(tee4.x, s.target_tee.position.x);   // each product has its own academy
    }
}
