/*
 * Checks the chat app behind the saved password plmm and the file manager behind 518518, and how
 * they meet: uploading the second file in the file manager adds a line to the class group in the
 * chat, with a button that shows the file.
 */
using UnityEngine;
using Xunit;

public class ChatAndFileManagerTests : PhoneTest
{
    private void OpenChat()
    {
        // P聊 is on the second page; 登录 closes the login panel after the password opens the app.
        Do("swipe left", "click P聊", "type yy输入 " + PlayerPrefs.GetInt("plmm"), "click yy解锁", "click 登录");
    }

    [Fact]
    public void LoginHidesItselfAndEachContactShowsItsFirstLine()
    {
        Home();
        OpenChat();
        AssertShows("[pljm]", "聊天: P聊团队:欢迎登录到P聊。");
        AssertHides("账号信息", "登录", "登录背景", "ViewFileButton", "文件内容");
        Do("click 联系人2");
        AssertShows("聊天: 皮皮龙:换新手机了,不错嘛。");
        Do("click 联系人3");
        AssertShows("聊天: 我:非酋在吗？");
        Do("click 联系人4");
        AssertShows("聊天: 广告营销:WelsaZo牛逼！");
        Do("click 群");
        AssertShows("聊天: 班主任建国:大家应该交流学习,不要发些乱七八糟的东西。");
        Do("click 联系人1");
        AssertShows("聊天: P聊团队:欢迎登录到P聊。");
    }

    [Fact]
    public void ChatLinesArriveWithTheClockAndStayAfterGoingHome()
    {
        Home();
        OpenChat();
        // 972 seconds bring a new line from contact two, and reopening the app shows that it
        // stays.
        Do("wait 972", "click 联系人2");
        AssertShows("聊天: 皮皮龙:现在你有两个机子,安逸哦。");
        Do("click 返回");
        OpenChat();
        Do("click 联系人2");
        AssertShows("聊天: 皮皮龙:现在你有两个机子,安逸哦。");
        Do("click 联系人3");
        AssertShows("聊天: 我:非酋在吗？");
        // Contact three's reply needs 1254 more seconds.
        Do("wait 1254", "click 联系人3");
        AssertShows("聊天: 非酋:在,有事吗,我屋头有矿。");
    }

    [Fact]
    public void FileManagerPanelsOpenAndClose()
    {
        Home();
        Do("swipe left", "click w文件管理", "type yy输入 518518", "click yy解锁");
        foreach (string slot in new[] { "ItemSlot1", "ItemSlot2", "ItemSlot3", "ItemSlot5", "ItemSlot6", "ItemSlot7" })
        {
            Do("click " + slot);
            AssertShows("PanelBackground", "PanelCloseButton", "DetailPanel");
            Do("click PanelCloseButton");
            AssertHides("PanelBackground", "PanelCloseButton", "DetailPanel");
        }
        // Slot four opens the options panel instead of the detail panel that the other slots
        // share.
        Do("click ItemSlot4", "click OptionButton1");
        AssertShows("OptionButton1", "OptionButton2", "LockedButton1", "LockedButton2", "LockedButton3", "ActionButton");
        AssertHides("DetailPanel", "UploadButton");
        Do("click LockedButton3");
        Assert.True(Printed("toast: Error"));
        Do("click PanelCloseButton");
        AssertHides("PanelBackground", "PanelCloseButton", "OptionButton1", "OptionButton2", "LockedButton1", "LockedButton2", "LockedButton3", "ActionButton");
    }

    [Fact]
    public void UploadingTheSecondFileShowsItInTheClassGroup()
    {
        Home();
        // With option one chosen the action fails with an Error toast and the upload button stays
        // hidden.
        Do("swipe left", "click w文件管理", "type yy输入 518518", "click yy解锁", "click ItemSlot4", "click OptionButton1", "click ActionButton");
        Assert.True(Printed("toast: Error"));
        AssertHides("UploadButton");
        // Option two lets the action show the upload button; uploading saves jd5 as 2.
        Do("click OptionButton2", "click ActionButton", "click UploadButton");
        Assert.True(Printed("toast: 已上传"));
        Assert.Equal(2, PlayerPrefs.GetInt("jd5"));

        Do("click 返回");
        OpenChat();
        AssertHides("ViewFileButton");
        Do("click 群");
        // The group's new line and ViewFileButton show only after the upload; the button toggles
        // 文件内容 and its own label.
        AssertShows("聊天: 班长小飞:笑人,这就没得撒子意思了哇。", "ViewFileButton");
        Do("click ViewFileButton");
        AssertShows("文件内容", "ViewFileButton: 关闭");
        Do("click ViewFileButton");
        AssertShows("ViewFileButton: 查看");
        AssertHides("文件内容");
    }
}
