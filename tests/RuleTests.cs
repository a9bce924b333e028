/*
 * Pins single rules with chosen inputs: the star band for a given time left, the countdown's floor
 * at zero, the time format, the step from level 29 and what the level select shows for saved
 * values. Inputs are set directly on Level or in PlayerPrefs between commands, after Fresh has
 * cleared saved progress.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;
using Object = UnityEngine.Object;

public class RuleTests
{
    // Parks with exactly the given time left: paused, the countdown doesn't move in the park frame.
    [Theory]
    [InlineData(1, 120f, 0)]
    [InlineData(1, 119.99f, 3)]
    [InlineData(1, 80f, 3)]
    [InlineData(1, 79.99f, 2)]
    [InlineData(1, 40f, 2)]
    [InlineData(1, 39.99f, 1)]
    [InlineData(11, 149.99f, 3)]
    [InlineData(11, 150f, 0)]
    [InlineData(13, 179.99f, 3)]
    [InlineData(30, 100f, 3)]
    public void Parking_grants_the_star_band_of_the_time_left(int level, float timeLeft, int stars)
    {
        Fresh("level " + level, "pause");
        Level.timeLeft = timeLeft;
        Then("park");
        for (int star = 1; star <= 3; star++)
        {
            Assert.Equal(star == stars, Active("yildiz" + star));
            Assert.Equal(star == stars ? 1 : 0, PlayerPrefs.GetInt("level" + level + "acik" + star));
        }
        Assert.Equal(level < 30 ? 1 : 0, PlayerPrefs.GetInt("level" + (level + 1)));
        // Parking saves only the next level's unlock, below level 30, and the one star granted, if
        // any: level 30 with three stars leaves one key, and level 1 at 120 seconds also leaves
        // one.
        Assert.Equal((level < 30 ? 1 : 0) + (stars > 0 ? 1 : 0), PlayerPrefs.all.Count());
    }

    [Fact]
    public void The_countdown_stops_at_zero_and_times_out_once()
    {
        // With 1 second given and 120 frames run, timeLeft lands on exactly 0 rather than below
        // it.
        Fresh("level 1 1", "run 2");
        Assert.Equal(0f, Level.timeLeft);
        Level.outoftimeimage.SetActive(false);
        Then("run 1");
        Assert.False(Active("outoftimeimage"));
        Assert.Equal(0f, Level.timeLeft);
    }

    [Theory]
    [InlineData("crash")]
    [InlineData("cargo")]
    public void A_crash_or_lost_cargo_never_times_out(string command)
    {
        // The command's own frame leaves about 59/60 of a second, which the two seconds of frames
        // then never run down.
        Fresh("level 1 1", command, "run 2");
        Assert.False(Active("outoftimeimage"));
        Assert.True(Level.timeLeft > 0);
    }

    [Theory]
    [InlineData("187.5", "03:07")]
    [InlineData("6000", "100:00")]
    public void The_time_is_padded_to_two_digits_each(string seconds, string shown)
    {
        // 187.5 seconds reads 03:07 with the fraction dropped; 6000 reads 100:00, so the minutes
        // grow past two digits.
        Fresh("level 1 " + seconds);
        Assert.Equal(shown, Label("time"));
    }

    [Fact]
    public void Next_from_the_second_last_level_loads_the_last()
    {
        Fresh("level 29", "park", "next");
        Assert.Equal("level30", Application.loadedLevelName);
    }

    // Level 1 has its own branch; levels 2-15 are in levelmenu, 16-30 in levelmenu2. "none" is a
    // locked level: nothing shows and its lock stays on.
    [Theory]
    [InlineData(1, 0, 1, 1, 0, "acik2")]
    [InlineData(7, 1, 1, 1, 1, "acik3")]
    [InlineData(22, 1, 1, 1, 0, "acik2")]
    [InlineData(12, 1, 1, 2, 0, "acik1")]
    [InlineData(25, 1, 0, 0, -1, "object")]
    [InlineData(3, 2, 0, 0, 1, "none")]
    [InlineData(18, 0, 1, 0, 0, "none")]
    public void The_level_select_shows_the_highest_star_saved(int level, int unlock, int acik1, int acik2, int acik3, string shown)
    {
        // The keys are set before the menu loads, so its first frame reads them.
        Fresh();
        PlayerPrefs.SetInt("level" + level, unlock);
        PlayerPrefs.SetInt("level" + level + "acik1", acik1);
        PlayerPrefs.SetInt("level" + level + "acik2", acik2);
        PlayerPrefs.SetInt("level" + level + "acik3", acik3);
        Then("menu");
        // In these rows a star counts only when saved as exactly 1: a value of 2 or -1 shows
        // nothing for that star, and unlock 2 leaves level 3 locked, while level 1 shows its star
        // even with unlock 0.
        Assert.Equal(shown == "object", Active("level" + level + "object"));
        for (int star = 1; star <= 3; star++)
            Assert.Equal(shown == "acik" + star, Active("level" + level + "acik" + star));
        if (level > 1)
            Assert.Equal(shown == "none", Active("kilit" + level));
    }

    [Fact]
    public void A_locked_level_hides_its_button_and_leaves_its_lock()
    {
        Fresh("menu");
        levelmenu menu = Object.FindObjectsOfType<levelmenu>().Single();
        menu.kilit2.SetActive(false);
        menu.level2object.SetActive(true);
        // 0.02 seconds rounds to one frame (1.2 to 1). In that frame the menu hides the button of
        // the still locked level 2 but doesn't turn its lock back on.
        Then("run 0.02");
        Assert.False(menu.kilit2.activeSelf);
        Assert.False(menu.level2object.activeSelf);
    }
}
