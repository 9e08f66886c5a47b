/*
 * Checks the splash screen's timed hints and play button, the save data a new game writes when
 * play is clicked, and that a bad command or a name that is not shown returns help or an error and
 * leaves the game unchanged.
 */
using UnityEngine;
using Xunit;

public class StartTests : PhoneTest
{
    [Fact]
    public void NewGameShowsTheHintsThenOpensTheHomeScreenWithASavedGame()
    {
        AssertShows("[splash]");
        AssertHides("FirstHint", "SecondHint", "play");
        Do("wait 1");
        AssertShows("FirstHint");
        AssertHides("SecondHint", "play");
        // The hints come at 1 and 3 seconds and play at 5.
        Do("wait 2");
        AssertShows("FirstHint", "SecondHint");
        AssertHides("play");
        Do("wait 2");
        AssertShows("play");

        Do("click play");
        AssertShows("[SampleScene]", "s时间: 12:00");
        Assert.Equal(3, PlayerPrefs.GetInt("sy"));
        Assert.InRange(PlayerPrefs.GetInt("plmm"), 1000, 9998);
    }

    [Fact]
    public void AMistypedCommandOrANameThatIsNotShownChangesNothing()
    {
        Assert.Equal("play is not shown", phone.Command("click play"));
        foreach (string command in new[] { "click", "type", "swipe", "wait", "wait six" })
        {
            Assert.StartsWith("commands: ", phone.Command(command));
        }
        Do("wait 6", "click play", "wait 6", "click b爆炸");
        AssertShows("[bzjm]", "次数: 剩余次数:3");
    }
}
