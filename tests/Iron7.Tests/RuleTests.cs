using UnityEngine;
using Xunit;

public class RuleTests
{
    [Fact]
    public void AngleIsUnityYawAndDistanceIsMetres()
    {
        Play.Start();
        // Angle 0 points along +z and 90 along +x, which is Unity yaw.
        Assert.Equal(0f, hilf_geo_functions.get_worldwinkel_to_target(0, 0, 0, 10), 3);
        Assert.Equal(90f, hilf_geo_functions.get_worldwinkel_to_target(0, 0, 10, 0), 3);
        Assert.Equal(-90f, hilf_geo_functions.get_worldwinkel_to_target(0, 0, -10, 0), 3);
        // Straight back may come out as +180 or -180.
        Assert.Equal(180f, System.Math.Abs(hilf_geo_functions.get_worldwinkel_to_target(0, 0, 0, -10)), 3);
        Assert.Equal(5f, hilf_geo_functions.get_entfernung_to_target(1, 1, 7, 9), 3);   // 10 units at massstab 2
    }

    [Fact]
    public void MainTextureIsTheStrongestLayer()
    {
        string patches = Play.TempFile("7 100 100 140 140\n5 200 200 220 220\n");
        Game g = Play.AtIntro("--terrain", patches);
        Steuerung s = Play.Ball;
        // Inside a patch its layer wins at full strength.
        Assert.Equal(7, s.get_MainTexture(new Vector3(120, 0, 120)));
        Assert.Equal(1f, s.surfacestarke);
        Assert.Equal(5, s.get_MainTexture(new Vector3(210, 0, 210)));
        // Away from every patch, layer 3 is the strongest.
        Assert.Equal(3, s.get_MainTexture(new Vector3(500, 0, 500)));
    }

    [Fact]
    public void FlagPlacementFollowsTheSetting()
    {
        string patches = Play.TempFile("7 0 0 2048 2048\n");
        Play.AtIntro("--terrain", patches);
        Steuerung s = Play.Ball;
        s.flagxori = 1000; s.flagzori = 1000;
        float[] most = new float[4], least = new float[4];
        // PP_flag 0 keeps the flag in place. 1 moves it more than 4 and at most 8 units, 2 moves
        // it 0.5 to 4 units, and 3 moves it at least 5. This is over 40 draws each.
        for (int flag = 0; flag < 4; flag++)
        {
            init.PP_flag = flag;
            least[flag] = float.MaxValue;
            for (int i = 0; i < 40; i++)
            {
                s.set_flagposition_random();
                float d = new Vector2(s.flagx - 1000, s.flagz - 1000).magnitude;
                most[flag] = Mathf.Max(most[flag], d); least[flag] = Mathf.Min(least[flag], d);
                // The flag object moves with flagx.
                Assert.Equal(s.flagx, s.target_flag.position.x);
            }
        }
        Assert.Equal(0f, most[0]);
        Assert.InRange(most[1], 4.01f, 8f);
        Assert.InRange(most[2], 0.5f, 4f);
        Assert.InRange(least[3], 5f, 10f);
        // Academy mode ignores the setting and keeps the original position.
        init.academymode = 1;
        init.PP_flag = 3;
        s.set_flagposition_random();
        Assert.Equal(1000f, s.flagx);
    }

    [Fact]
    public void OutCubeIsTheFarSideOfTheOutLine()
    {
        Play.OnTee();
        Steuerung s = Play.Ball;   // hole 1: out line (30,330)-(68,328), flag (62,258)
        s.transform.position = new Vector3(60, 10, 300);
        // On the flag's side of the out line the ball is in play. Past the line it is out.
        Assert.False(s.check_outcube());
        s.transform.position = new Vector3(50, 10, 360);
        Assert.True(s.check_outcube());
    }

    [Fact]
    public void HitSumsAndSkippedHoles()
    {
        Game g = Play.OnTee();
        init_scoreboard.add_hits(1, 4);
        init_scoreboard.add_hits(1, 1);
        init_scoreboard.add_hits(2, 3);
        // 4 + 1 + 3 = 8.
        Assert.Equal(8, init_scoreboard.hitsumme);
        init_scoreboard.add_mulligan_remove_hit(1);
        // The mulligan takes one stroke off hole 1: 5 becomes 4 and the sum becomes 7.
        Assert.Equal(4, Play.Hits(1));
        Assert.Equal(7, init_scoreboard.hitsumme);
        init_scoreboard.playhole[2] = 0;   // hole 2 not chosen
        // With hole 2 unchosen, the hole after 1 is 3.
        Play.Ball.hilf_letztes_loch();
        Assert.Equal(3, init.lochnr);
    }
}
