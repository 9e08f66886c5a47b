/*
 * Plays through the browser, file recovery, notes, settings and app modifier apps with text
 * commands, checking the screen, what is printed and what is saved in PlayerPrefs. Some tests save
 * keys first to skip the steps that unlock an app, and some build a new Phone to check that
 * progress survives a restart.
 */
using UnityEngine;
using Xunit;

public class AppsTests : PhoneTest
{
    [Fact]
    public void BrowserHistoryOpensPagesAndItsResultUnlocksFileRecovery()
    {
        Home();
        // The browser sits on the second home page, one swipe left.
        Do("swipe left", "click l浏览器");
        AssertHides("搜索历史1", "结果背景", "结果", "结果2", "下载内容");
        Do("click 搜索框");
        AssertShows("搜索历史1", "搜索历史2", "搜索历史3", "搜索历史4");
        Do("click 搜索历史1", "click 搜索历史2");
        Assert.True(Printed("url: https://games.example/developer/apps"));
        Assert.True(Printed("url: https://www.baidu.com"));
        Do("click 搜索历史4");
        AssertShows("结果背景", "结果2");
        Do("click 下载");
        AssertShows("下载内容", "下载说明");
        AssertHides("结果2");
        Do("click 搜索历史3");
        AssertShows("结果背景", "结果");

        // Opening the result unlocks file recovery on the third page; the new Phone keeps it
        // because PlayerPrefs is not cleared, while the app modifier stays locked.
        Do("click 结果", "click 返回", "swipe left", "swipe left");
        AssertShows("w文件恢复");
        phone = new Phone();
        // wait 6 lets the splash show play before it is clicked.
        Do("wait 6", "click play", "swipe left", "swipe left");
        AssertShows("w文件恢复");
        AssertHides("y应用修改器");
    }

    [Fact]
    public void FileRecoverySucceedsTwoTimesInFiveAndStaysRecovered()
    {
        // Saving yc1 unlocks file recovery without going through the browser.
        PlayerPrefs.SetInt("yc1", 1);
        Home();
        Do("swipe left", "swipe left", "click w文件恢复");
        int recovered = 0;
        // Each press either hides the button and saves wj2, or prints a failure toast; after a
        // success wj2 is reset and the app reopened so the button is back for the next press.
        for (int press = 0; press < 50; press++)
        {
            Do("click RecoverButtonTwo");
            if (!Shows("RecoverButtonTwo"))
            {
                recovered++;
                Assert.Equal(1, PlayerPrefs.GetInt("wj2"));
                PlayerPrefs.SetInt("wj2", 0);
                Do("click 返回", "swipe left", "swipe left", "click w文件恢复");
            }
        }
        // At two in five, 50 presses average 20 successes; the wide range keeps chance from
        // failing the test.
        Assert.InRange(recovered, 4, 38);
        // Every failed press prints exactly one failure toast.
        Assert.Equal(50 - recovered, device.ToString().Split("toast: 恢复失败，请多试几次").Length - 1);
        Assert.True(Printed("ad: shown"));

        // Pressing file one until it succeeds and then reopening checks that a recovered file
        // stays hidden and wj1 stays saved.
        while (Shows("RecoverButtonOne"))
        {
            Do("click RecoverButtonOne");
        }
        Do("click 返回", "swipe left", "swipe left", "click w文件恢复");
        AssertHides("RecoverButtonOne");
        Assert.Equal(1, PlayerPrefs.GetInt("wj1"));
    }

    [Fact]
    public void NotesOpenAndCloseAndTheThirdShowsTheChatPasswordOnceFileOneIsRecovered()
    {
        Home();
        Do("swipe left", "click b便签");
        AssertShows("便签1", "便签2");
        AssertHides("便签3", "关闭");
        Do("click 便签1");
        AssertShows("内容: 记得星期天要和 阿豆 一起拉大便。", "关闭");
        AssertHides("便签1", "便签2");
        Do("click 关闭");
        AssertShows("便签1", "便签2", "内容");
        AssertHides("便签3", "关闭");

        // With wj1 saved, reopening the app shows the third note, whose text holds the saved chat
        // password plmm.
        PlayerPrefs.SetInt("wj1", 1);
        Do("click 返回", "swipe left", "click b便签", "click 便签3");
        Assert.Contains("if(输入密码==" + PlayerPrefs.GetInt("plmm") + "){", screen);
        Do("click 关闭");
        AssertShows("便签3");
    }

    [Fact]
    public void SettingsShowTheDateThePhoneAndTheWallpaperChoices()
    {
        Home();
        // 2828 is the settings password.
        Do("click s设置", "type yy输入 2828", "click yy解锁", "click DateButton");
        AssertShows("[szjm]", "PopupText: 2019年9月1日12:0  距离手机爆炸还剩不到12小时", "CloseButton");
        Do("click AboutPhoneButton");
        Assert.Contains("型号：MMPhone Xs", TextOf("PopupText"));
        Do("click CloseButton");
        AssertHides("PopupBackground", "PopupText", "CloseButton");

        Do("click WallpaperButton");
        AssertShows("WallpaperMoreButton", "WallpaperFollowButton", "HiddenButton");
        Do("click WallpaperMoreButton");
        Assert.True(Printed("toast: 暂无更多壁纸"));
        // Each click flips ydbz between 1 and 0 and the button's label with it.
        Do("click WallpaperFollowButton");
        AssertShows("WallpaperFollowButton: 壁纸跟随移动：        是");
        Assert.Equal(1, PlayerPrefs.GetInt("ydbz"));
        Do("click WallpaperFollowButton");
        AssertShows("WallpaperFollowButton: 壁纸跟随移动：        否");
        Assert.Equal(0, PlayerPrefs.GetInt("ydbz"));
        Do("click CloseButton");
        AssertHides("PopupBackground", "WallpaperMoreButton", "WallpaperFollowButton", "HiddenButton", "CloseButton");
    }

    [Fact]
    public void TheHiddenButtonUnlocksTheAppModifierOnce()
    {
        Home();
        Do("click s设置", "type yy输入 2828", "click yy解锁", "click WallpaperButton", "click HiddenButton");
        AssertShows("ModifierPanel");
        Do("click ModifierPanel");
        AssertHides("ModifierPanel");
        Assert.Equal(1, PlayerPrefs.GetInt("yc2"));
        // With yc2 saved, another click no longer shows the panel.
        Do("click HiddenButton");
        AssertHides("ModifierPanel");

        Do("click 返回", "swipe left", "swipe left");
        AssertShows("y应用修改器");
    }

    [Fact]
    public void AppModifierOptionsShowTheirTextAndOptionSevenHoldsTheCode()
    {
        PlayerPrefs.SetInt("yc2", 1);
        Home();
        Do("swipe left", "swipe left", "click y应用修改器");
        AssertShows("[xgqjm]", "OptionButton1", "OptionButton5", "ShowOptionsButton");
        AssertHides("OptionButton6", "PanelFrame", "PanelText", "PanelCloseButton");
        Do("click OptionButton4");
        Assert.Contains("bgf:116747>>761147", TextOf("PanelText"));
        Do("click ShowOptionsButton");
        AssertShows("OptionButton6", "OptionButton7", "OptionButton8", "OptionButton9");
        Do("click OptionButton7");
        AssertShows("PanelFrame", "PanelCloseButton");
        // Option seven carries the saved zjmm, which the bomb code adds to 167100.
        Assert.Contains("if(password==????" + PlayerPrefs.GetInt("zjmm") + ")", TextOf("PanelText"));
        Do("click PanelCloseButton");
        AssertHides("PanelFrame", "PanelText", "PanelCloseButton");
    }
}
