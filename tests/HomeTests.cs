/*
 * Checks the home screen: the clock running there and inside apps, the game ending at 24:00,
 * sounds for new mail and chat lines, page swipes, app passwords and the back button's ads. The
 * clock moves one minute every 6 seconds, and its hour and minute are saved as s and f, so saving
 * them first starts the game near the end.
 */
using UnityEngine;
using Xunit;

public class HomeTests : PhoneTest
{
    [Fact]
    public void ClockShowsTwoDigitMinutesTurnsTheHourAndIsSaved()
    {
        Home();
        // 24 frames pass one game minute.
        Do("wait 6");
        AssertShows("s时间: 12:01");
        Do("wait 24");
        AssertShows("s时间: 12:05");
        // 330 seconds is 55 minutes, turning 12:05 into 13:00.
        Do("wait 330");
        AssertShows("s时间: 13:00");

        // A restarted phone picks up the saved time.
        phone = new Phone();
        Do("wait 6", "click play");
        AssertShows("s时间: 13:00");
    }

    [Fact]
    public void ClockKeepsRunningInsideAnApp()
    {
        Home();
        // 60 seconds inside the mail app is 10 minutes.
        Do("click x信息", "wait 60", "click 返回");
        AssertShows("[SampleScene]", "s时间: 12:10");
    }

    [Fact]
    public void At24TheHomeScreenEndsTheGame()
    {
        PlayerPrefs.SetInt("s", 23);
        PlayerPrefs.SetInt("f", 59);
        Home();
        Do("wait 6");
        AssertShows("[end]", "结局: 手机爆炸了     你输了");
    }

    [Fact]
    public void At24AnAppEndsTheGame()
    {
        PlayerPrefs.SetInt("s", 23);
        PlayerPrefs.SetInt("f", 59);
        Home();
        // The bomb app ends the game as well once 23:59 turns over.
        Do("click b爆炸", "wait 6");
        AssertShows("[end]", "结局: 手机爆炸了     你输了");
    }

    [Fact]
    public void NewMailAndNewChatLinesSound()
    {
        Home();
        Do("wait 306");
        Assert.True(Printed("sound: xx"));
        Assert.False(Printed("sound: pl"));
        // 972 seconds in all bring the first chat line and its sound.
        Do("wait 666");
        Assert.True(Printed("sound: pl"));
    }

    [Fact]
    public void SwipesTurnThePagesAndPageThreeShowsOnlyUnlockedApps()
    {
        Home();
        Do("swipe left");
        AssertShows("l浏览器", "b便签", "P聊", "b逼格分", "w文件管理");
        AssertHides("x信息", "w文件恢复", "y应用修改器");
        Do("swipe left", "swipe left");
        AssertHides("l浏览器", "w文件恢复", "y应用修改器");
        Do("swipe right", "swipe right", "swipe right");
        AssertShows("x信息", "s设置", "b爆炸");

        PlayerPrefs.SetInt("yc1", 1);
        PlayerPrefs.SetInt("yc2", 1);
        // Going to an app and back reloads the home scene, after which the saved flags show both
        // apps.
        Do("click x信息", "click 返回", "swipe left", "swipe left");
        AssertShows("w文件恢复", "y应用修改器");
    }

    [Fact]
    public void LockedAppsOpenOnlyWithTheirPassword()
    {
        Home();
        Do("click s设置");
        AssertShows("yy说明", "yy背景", "yy关闭", "yy解锁", "yy输入");
        // 2829 is wrong, so the panel stays up on the home screen.
        Do("click yy解锁", "type yy输入 2829", "click yy解锁");
        AssertShows("[SampleScene]", "yy解锁");
        Do("click yy关闭");
        AssertHides("yy说明", "yy背景", "yy关闭", "yy解锁", "yy输入");
        Do("click s设置", "type yy输入 2828", "click yy解锁");
        AssertShows("[szjm]");

        Do("click 返回", "swipe left", "click P聊", "type yy输入 " + PlayerPrefs.GetInt("plmm"), "click yy解锁");
        AssertShows("[pljm]");
        Do("click 返回", "swipe left", "click w文件管理", "type yy输入 518518", "click yy解锁");
        AssertShows("[wjgljm]");
    }

    [Fact]
    public void IconsOpenTheirAppsAndBackComesHomeSometimesWithAnAd()
    {
        Home();
        foreach (string[] app in new[] { new[] { "x信息", "xxjm" }, new[] { "b爆炸", "bzjm" } })
        {
            Do("click " + app[0]);
            AssertShows("[" + app[1] + "]");
            Do("click 返回");
            AssertShows("[SampleScene]");
        }
        foreach (string[] app in new[] { new[] { "l浏览器", "llqjm" }, new[] { "b便签", "bqjm" }, new[] { "b逼格分", "bgfjm" } })
        {
            Do("swipe left", "click " + app[0]);
            AssertShows("[" + app[1] + "]");
            Do("click 返回");
            AssertShows("[SampleScene]");
        }

        // Ads come on some returns home at random: 100 round trips must show at least one and at
        // most 60.
        for (int i = 0; i < 100; i++)
        {
            Do("click x信息", "click 返回");
        }
        int ads = device.ToString().Split("ad: shown").Length - 1;
        Assert.InRange(ads, 1, 60);
    }
}
