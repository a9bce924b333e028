/*
 * Plays whole games through Example.Execute, by way of Play's Fresh and Then. It checks what the
 * engine holds statically: active objects found by name, labels drawn in the last frame, saved
 * PlayerPrefs and the level's timeLeft. Fresh clears saved progress and the ad counter first.
 * Every command but run also runs one frame, so its effects are visible to the next assertion.
 */
using System;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;
using static Play;
using Object = UnityEngine.Object;

public class GameplayTests
{
    [Fact]
    public void Hud_shows_the_time_the_parking_state_and_the_connect_pad()
    {
        Fresh("level 1", "run 5");
        // The level command runs one frame and run 5 runs Math.Round(5 / (1/60)) = 300 more, 301
        // frames of 1/60 s or about 5.02 seconds of the 120, so the pattern accepts the reading on
        // either side of 115 seconds left.
        Assert.Matches("^01:5[45]$", Label("time"));
        Assert.Equal("", Label("cnpark"));
        Assert.Equal("disConnectedTex", GameObject.Find("Connect Pad").GetComponent<GUITexture>().texture.name);
        Then("connect");
        Assert.Equal("connectedTex", GameObject.Find("Connect Pad").GetComponent<GUITexture>().texture.name);
        Then("level 16 trailer");
        Assert.Equal("", Label("tnpark"));
    }

    [Fact]
    public void Parking_grants_the_stars_and_unlocks_the_next_level()
    {
        Fresh("level 1", "run 25", "park");
        // About 95 seconds are left at the park, inside the three-star band that RuleTests pins
        // for level 1 (80 up to just under 120).
        Assert.All(new[] { "yildiz3", "home", "ileri", "market" }, name => Assert.True(Active(name), name));
        Assert.All(new[] { "gaz", "fren", "paause", "cam", "yildiz2" }, name => Assert.False(Active(name), name));
        Assert.Equal(1, PlayerPrefs.GetInt("level2"));
        Assert.Equal(1, PlayerPrefs.GetInt("level1acik3"));
        Assert.False(GameObject.FindGameObjectWithTag("car").GetComponent<Car>().enabled);
        // The object tagged cam is still found, so only its Direksiyon was destroyed. Destroy
        // drops a component from its object's list, which is why GetComponent yields null.
        Assert.Null(GameObject.FindGameObjectWithTag("cam").GetComponent<Direksiyon>());
        float timeLeft = Level.timeLeft;
        Then("run 2");
        Assert.Equal(timeLeft, Level.timeLeft);
    }

    [Fact]
    public void A_trailer_level_waits_for_the_trailer_to_park()
    {
        Fresh("level 16 170 trailer", "park");
        Assert.False(Active("yildiz3"));
        Assert.Equal(0, PlayerPrefs.GetInt("level17"));
        Then("trailerpark");
        Assert.True(Active("yildiz3"));
        Assert.Equal(1, PlayerPrefs.GetInt("level17"));
    }

    [Fact]
    public void Running_out_of_time_ends_the_level()
    {
        Fresh("level 2 10", "run 11");
        Assert.All(new[] { "outoftimeimage", "home", "tekrar", "market" }, name => Assert.True(Active(name), name));
        Assert.All(new[] { "gaz", "fren", "play", "paause", "cam" }, name => Assert.False(Active(name), name));
        Assert.Equal("00:00", Label("time"));
        Assert.False(GameObject.FindGameObjectWithTag("car").GetComponent<Car>().enabled);
    }

    [Fact]
    public void A_crash_ends_the_level_and_stops_the_countdown()
    {
        Fresh("level 1", "crash");
        Assert.All(new[] { "crashedimage", "home", "tekrar", "market" }, name => Assert.True(Active(name), name));
        float timeLeft = Level.timeLeft;
        Then("run 5");
        Assert.Equal(timeLeft, Level.timeLeft);
    }

    [Fact]
    public void Losing_the_cargo_ends_the_level()
    {
        Fresh("level 1", "cargo");
        Assert.All(new[] { "levelbackimage", "cargolostimage", "ileriptal", "home", "tekrar", "market" },
            name => Assert.True(Active(name), name));
        Assert.False(Active("gaz"));
    }

    [Fact]
    public void Next_loads_the_following_level_and_the_menu_after_the_last()
    {
        Fresh("level 5", "park", "next");
        // next calls NextLevel then LoadNewLevel on the level; after level 30 the menu at build
        // index 0 is loaded.
        Assert.Equal("level6", Application.loadedLevelName);
        Then("level 30", "park", "next");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void Restart_reloads_the_level_with_its_full_time()
    {
        Fresh("level 3 60", "run 30", "restart");
        Assert.Equal("level3", Application.loadedLevelName);
        // LayoutLevel reads the static seconds that the level command kept, so the reload starts
        // at 60 again; the frame that restart itself runs takes 1/60 s, hence the lower bound of
        // 59.9.
        Assert.InRange(Level.timeLeft, 59.9f, 60f);
    }

    [Fact]
    public void Pause_freezes_the_countdown_and_resume_restores_the_controls()
    {
        Fresh("level 1", "pause");
        Assert.All(new[] { "play", "home", "market", "pausemenu" }, name => Assert.True(Active(name), name));
        Assert.All(new[] { "kamera", "fren", "gaz", "paause" }, name => Assert.False(Active(name), name));
        float timeLeft = Level.timeLeft;
        Then("run 10");
        Assert.Equal(timeLeft, Level.timeLeft);
        Then("resume");
        Assert.All(new[] { "play", "home", "market", "pausemenu" }, name => Assert.False(Active(name), name));
        Assert.All(new[] { "kamera", "fren", "gaz", "paause" }, name => Assert.True(Active(name), name));
        // The resume command runs one frame of its own, which alone takes the time below the
        // frozen value.
        Assert.True(Level.timeLeft < timeLeft);
    }

    [Fact]
    public void The_first_level_select_shows_saved_progress()
    {
        // Fill starts every kilit object active, so on a fresh menu the locks for 2 to 15 stay on.
        Fresh("menu");
        Assert.True(Active("level1object"));
        Assert.False(Active("level2object"));
        for (int level = 2; level <= 15; level++)
            Assert.True(Active("kilit" + level));
        // PlayerPrefs live in memory for the whole process, so the menu reads what parking on
        // level 1 saved.
        Then("level 1", "park", "menu");
        Assert.True(Active("level1acik3"));
        Assert.False(Active("level1object"));
        Assert.False(Active("kilit2"));
        Assert.True(Active("level2object"));
    }

    [Fact]
    public void The_second_level_select_opens_level_16_after_level_15()
    {
        Fresh("menu");
        Assert.True(Active("kilit16"));
        Then("level 15", "park", "menu");
        Assert.False(Active("kilit16"));
        Assert.True(Active("level16object"));
    }

    [Fact]
    public void Every_fourth_level_start_shows_an_interstitial_ad()
    {
        // Show writes its line to the console, so output is captured here and restored in finally.
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // Level 1 and two restarts are three level starts, each laying out a new Reklam; none
            // of them shows an ad.
            Fresh("level 1", "restart", "restart");
            Assert.Equal("", output.ToString());
            Then("restart");
            Assert.Equal("interstitial ad shown: ca-app-pub-0000000000000000/0000000000" + Environment.NewLine, output.ToString());
            Assert.Equal(0, Reklam.reklamSayaci);
            // Show clears the loaded flag before raising AdClosed, so a loaded ad in this start's
            // Reklam was loaded after the close.
            var ad = (InterstitialAd)typeof(Reklam).GetField("reklamObjesi", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(Object.FindObjectsOfType<Reklam>()[0]);
            Assert.True(ad.IsLoaded());
            // Each restart destroys every object and sends OnDestroy to each component, so the ad
            // read above belongs to a Reklam that no longer exists; starts five to seven print
            // nothing.
            Then("restart", "restart", "restart");
            Assert.False(ad.IsLoaded());
            Assert.Single(output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
            // The eighth start is the next fourth one and prints the second line.
            Then("restart");
            Assert.Equal(2, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Length);
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
