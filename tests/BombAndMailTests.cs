/*
 * Checks the bomb unlock and the mail viewer. A wrong code, empty included, costs one of three
 * tries and shows an ad; the right code is 167100 plus the saved zjmm. A third wrong try ends the
 * game, and mails turn only as far as the last one that has arrived.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BombAndMailTests : PhoneTest
{
    [Fact]
    public void TheRightCodeOpensThePhoneAfterAWrongTry()
    {
        Home();
        Do("click b爆炸");
        AssertShows("次数: 剩余次数:3");
        Do("type 密码 167100", "click 解锁");
        AssertShows("[bzjm]", "次数: 剩余次数:2");
        Assert.True(Printed("ad: shown"));
        Do("type 密码 " + (167100 + PlayerPrefs.GetInt("zjmm")), "click 解锁");
        AssertShows("[end]", "结局: 手机锁开了     你赢了");
    }

    [Fact]
    public void ThreeWrongTriesIncludingAnEmptyOneExplodeThePhoneForGood()
    {
        Home();
        Do("click b爆炸", "click 解锁");
        AssertShows("次数: 剩余次数:2");
        Do("type 密码 1", "click 解锁");
        AssertShows("次数: 剩余次数:1");
        Do("click 解锁");
        AssertShows("[end]", "结局: 手机爆炸了     你输了");

        // The explosion is saved, so a restarted phone goes straight back to the end screen.
        phone = new Phone();
        Do("wait 6", "click play", "click x信息");
        AssertShows("[end]", "结局: 手机爆炸了     你输了");
    }

    [Fact]
    public void MailsTurnOnlyToTheOnesThatHaveArrived()
    {
        Home();
        Do("click x信息", "click y邮件");
        AssertShows("上一篇", "下一篇", "关闭", "PageIndicator");
        List<string> mails = new List<string> { TextOf("内容") };
        Do("click 下一篇");
        Assert.Equal(mails[0], TextOf("内容"));

        // 306 seconds is 1224 frames, enough for the second mail, and 下一篇 stops on it.
        Do("wait 306", "click 下一篇");
        mails.Add(TextOf("内容"));
        Do("click 下一篇");
        Assert.Equal(mails[1], TextOf("内容"));
        Do("click 上一篇");
        Assert.Equal(mails[0], TextOf("内容"));

        // After 2260 more seconds all five have arrived: from mail one, four clicks reach mail
        // five and a fifth stays there.
        Do("wait 2260", "click 下一篇");
        for (int mail = 3; mail <= 5; mail++)
        {
            Do("click 下一篇");
            mails.Add(TextOf("内容"));
        }
        Do("click 下一篇");
        Assert.Equal(mails[4], TextOf("内容"));
        Assert.Equal(5, mails.Distinct().Count());

        Do("click 关闭");
        AssertHides("上一篇", "下一篇", "关闭", "PageIndicator");
        Assert.DoesNotContain("内容", screen);
    }
}
