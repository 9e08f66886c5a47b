/*
 * Drives a settings screen built from one shared popup. Each button shows the popup background and
 * Close plus its own content, and Close hides every part. It reads and writes HomeScreen's static
 * state: the date popup shows the current clock, the wallpaper toggle flips WallpaperFollowsMove
 * and saves "ydbz", and the hidden button reveals a panel that clears AppModifierHidden and saves
 * "yc2". The toast uses the Android handles that HomeScreen.Start sets, so HomeScreen must have
 * started earlier in the session.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Szzong : MonoBehaviour
{
    public GameObject DateButton;
    public GameObject WallpaperButton;
    public GameObject AboutPhoneButton;
    public GameObject CloseButton;
    public GameObject PopupBackground;
    public GameObject PopupText;
    public GameObject WallpaperMoreButton;
    public GameObject WallpaperFollowButton;
    public GameObject WallpaperFollowText;
    public GameObject HiddenButton;
    public GameObject ModifierPanel;
    // Start is called before the first frame update
    void Start()
    {
        DateButton.GetComponent<Button>().onClick.AddListener(() => {
            PopupBackground.SetActive(true);
            CloseButton.SetActive(true);
            PopupText.SetActive(true);
            // Hours left are 24 minus the current hour: at 18:05 this shows 6. Minutes are not
            // padded here, so 18:05 appears as "18:5".
            PopupText.GetComponent<Text>().text = "2019年9月1日"+HomeScreen.时+":"+HomeScreen.分+"  距离手机爆炸还剩不到" + (24 - HomeScreen.时) + "小时";
        });
        WallpaperButton.GetComponent<Button>().onClick.AddListener(() => {
            PopupBackground.SetActive(true);
            CloseButton.SetActive(true);
            WallpaperMoreButton.SetActive(true);
            WallpaperFollowButton.SetActive(true);
            HiddenButton.SetActive(true);
        });
        AboutPhoneButton.GetComponent<Button>().onClick.AddListener(() => {
            PopupBackground.SetActive(true);
            CloseButton.SetActive(true);
            PopupText.SetActive(true);
            // Fixed device text whose lines are joined with "\n\r".
            PopupText.GetComponent<Text>().text = "型号：MMPhone Xs\n\r"+"Android版本：7.1.1\n\r"+"安全修补程序级别：2017年6月11日\n\r"+"基带版本：761147.gen.prodQ-761147";
        });
        WallpaperMoreButton.GetComponent<Button>().onClick.AddListener(() => {
            // Android requires a Toast to be created and shown on the UI thread, so the call is
            // posted through runOnUiThread with the stored activity.
            HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() => {
                HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "暂无更多壁纸", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
            }));
            
        });
        // Flips the shared flag and saves it; HomeScreen reads the key in Start and applies the
        // flag in Update.
        WallpaperFollowButton.GetComponent<Button>().onClick.AddListener(() => {
            if (HomeScreen.WallpaperFollowsMove == false)
            {
                WallpaperFollowText.GetComponent<Text>().text = "壁纸跟随移动：        是";
                HomeScreen.WallpaperFollowsMove = true;
                PlayerPrefs.SetInt("ydbz", 1);
                PlayerPrefs.Save();
            }
            else
            {
                WallpaperFollowText.GetComponent<Text>().text = "壁纸跟随移动：        否";
                HomeScreen.WallpaperFollowsMove = false;
                PlayerPrefs.SetInt("ydbz", 0);
                PlayerPrefs.Save();
            }
        });
        HiddenButton.GetComponent<Button>().onClick.AddListener(() => {
            // The panel appears only while the app modifier is still hidden, so after it is
            // unlocked this button does nothing.
            if (HomeScreen.AppModifierHidden)
            {
                ModifierPanel.SetActive(true);
            }
        });
        // Clearing the flag and saving "yc2" = 1 makes HomeScreen show the app-modifier icon on
        // page 3, now and after a restart.
        ModifierPanel.GetComponent<Button>().onClick.AddListener(() => {
            HomeScreen.AppModifierHidden = false;
            PlayerPrefs.SetInt("yc2", 1);
            PlayerPrefs.Save();
            ModifierPanel.SetActive(false);
        });
        // Hides every popup part at once, whichever button opened it.
        CloseButton.GetComponent<Button>().onClick.AddListener(() => {
            PopupBackground.SetActive(false);
            PopupText.SetActive(false);
            WallpaperMoreButton.SetActive(false);
            WallpaperFollowButton.SetActive(false);
            HiddenButton.SetActive(false);
            ModifierPanel.SetActive(false);
            CloseButton.SetActive(false);
        });
    }

    // Update is called once per frame
    void Update()
    {
    }
}
