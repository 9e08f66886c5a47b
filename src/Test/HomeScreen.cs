/*
 * Runs the phone home screen: a simulated clock, swipe paging across three icon pages, a password
 * overlay, and static game state that other scenes read and write. Start loads flags and counters
 * from PlayerPrefs into static fields, resets the drag state and wires the overlay buttons. Each
 * frame, Update advances the clock through UpdateClock, tracks a drag of mouse button 0, and
 * passes a long enough drag to toAddFingerAction, which changes the page. The page number then
 * decides which icons are active and, when wallpaper following is on, where the wallpaper sits.
 * MainMenu fills 应用 and 密码 before the unlock button is pressed, and the browser and settings
 * scenes clear the hidden flags that page 3 reads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class HomeScreen : MonoBehaviour
{

    //floats
    private float fingerActionSensitivity;
    /// <summary>
    /// Begin holds the press position, current holds the latest pointer position, and segment is
    /// their difference, the drag vector tested in Update.
    /// </summary>
    private float fingerBeginX, fingerBeginY, fingerCurrentX, fingerCurrentY, fingerSegmentX, fingerSegmentY;

    //ints
    private int fingerTouchState; private int FINGER_STATE_NULL;
    private int FINGER_STATE_TOUCH = 1; private int FINGER_STATE_ADD = 2;
    /// <summary>
    /// Current icon page, kept within 1..3 by toAddFingerAction and reset to 1 whenever this scene
    /// loads.
    /// </summary>
    private int page = 1;

    //objs
    public GameObject s时间;
    public GameObject x信息;
    public GameObject s设置;
    public GameObject b爆炸;
    public GameObject l浏览器;
    public GameObject w文件恢复;
    public GameObject b便签;
    public GameObject P聊;
    public GameObject y应用修改器;
    public GameObject b逼格分;
    public GameObject w文件管理;
    public GameObject ScreenRoot;
    public GameObject 壁纸;
    public GameObject yy背景;
    public GameObject yy解锁;
    public GameObject yy关闭;
    public GameObject yy说明;
    public GameObject yy输入;
    public GameObject PasswordText;
    /// <summary>
    /// 应用 and 密码 are set by MainMenu just before the overlay opens: a scene build index and the
    /// number the unlock button compares against.
    /// </summary>
    public int 应用;
    public int 密码;
    int 输入密码;

    //pds
    public static bool FileRecoveryHidden;
    public static bool AppModifierHidden;
    public static bool WallpaperFollowsMove;
    public static bool exploded;
    /// <summary>
    /// Progress1 and Progress4 are forced to 1 in Start. Progress2, Progress3 and MailProgress rise
    /// in UpdateClock. Progress5 is only loaded here and is checked by Plzong.
    /// </summary>
    public static int Progress1;
    public static int Progress2;
    public static int Progress3;
    public static int Progress4;
    public static int Progress5;
    public static int MailProgress;
    /// <summary>
    /// 时 and 分 form the in-game clock; 分 advances by one every 6 real seconds.
    /// </summary>
    public static int 时;
    public static int 分;
    public bool IsGongyi;
    public bool IsRight;
    /// <summary>
    /// Working copy of the wallpaper position; only its x is changed before it is written back each
    /// frame.
    /// </summary>
    Vector2 wallpaperPosition;
    /// <summary>
    /// Called first in every Update. It adds frame time to `time`; once 6 s have built up, it fires
    /// any events keyed to the current 时:分, then advances 分 and saves. One game minute therefore
    /// lasts 6 s, and one game hour lasts 6 real minutes.
    /// </summary>
    void UpdateClock()
    {
        time = time + Time.deltaTime;

        // The events test the minute before it is incremented, and each minute is visited once.
        // After a restart, the saved "f" is already the next minute, so events do not repeat.
        if (time >= 6)
        {
            // Four MailProgress checks play SoundBank.xx. When two checks match the same minute,
            // such as 17:35, both counters rise and the later clip assignment (pl) is the one that
            // plays.
            if (时==12&&分==50)
            {
                MailProgress = MailProgress + 1;
                SoundBank.music.clip = SoundBank.xx;
                SoundBank.music.Play();
            }
            if (时 == 14 && 分 == 25)
            {
                MailProgress = MailProgress + 1;
                SoundBank.music.clip = SoundBank.xx;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 35)
            {
                MailProgress = MailProgress + 1;
                SoundBank.music.clip = SoundBank.xx;
                SoundBank.music.Play();
            }
            if (时 == 19 && 分 == 5)
            {
                MailProgress = MailProgress + 1;
                SoundBank.music.clip = SoundBank.xx;
                SoundBank.music.Play();
            }
            // The Progress2 checks run from 14:41 to 19:40, 34 in all, and each plays
            // SoundBank.pl. A run that starts before 14:41 and goes past 19:40 adds 34.
            if(时 == 14 && 分 == 41)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 15 && 分 == 0)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 15 && 分 == 20)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 15 && 分 == 25)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 15 && 分 == 30)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 15 && 分 == 40)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 16 && 分 == 5)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 16 && 分 == 11)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 16 && 分 == 20)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 16 && 分 == 35)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 1)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 10)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 15)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 20)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 30)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 35)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 45)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 48)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 50)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 55)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 17 && 分 == 58)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 20)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 23)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 25)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 30)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 32)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 35)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 41)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 43)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 19 && 分 == 30)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 19 && 分 == 33)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 19 && 分 == 35)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 19 && 分 == 36)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 19 && 分 == 40)
            {
                Progress2 = Progress2 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            // Six Progress3 checks between 18:10 and 18:18. Their place after the later Progress2
            // times does not matter, since only one minute is tested per tick.
            if (时 == 18 && 分 == 10)
            {
                Progress3 = Progress3 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 12)
            {
                Progress3 = Progress3 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 13)
            {
                Progress3 = Progress3 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 15)
            {
                Progress3 = Progress3 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 16)
            {
                Progress3 = Progress3 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            if (时 == 18 && 分 == 18)
            {
                Progress3 = Progress3 + 1;
                SoundBank.music.clip = SoundBank.pl;
                SoundBank.music.Play();
            }
            // Resetting to 0 instead of subtracting 6 drops any overshoot past 6 s.
            分 = 分 + 1;
            time = 0;
            // Counters and the minute are saved every game minute, while 时 is saved only on
            // rollover below. Progress5 is not written here.
            PlayerPrefs.SetInt("xjd", MailProgress);
            PlayerPrefs.SetInt("jd2", Progress2);
            PlayerPrefs.SetInt("jd3", Progress3);
            PlayerPrefs.SetInt("f", 分);
            PlayerPrefs.Save();
        }
        // Rollover, for example 12:59 moves to 分 60 and becomes 13:00 on the same frame.
        if (分 >= 60)
        {
            时 = 时 + 1;
            分 = 0;
            PlayerPrefs.SetInt("s", 时);
            PlayerPrefs.SetInt("f", 分);
            PlayerPrefs.Save();
        }
        // Only minutes are padded: 时 9 with 分 5 shows "9:05", and 分 12 shows "9:12".
        if (分 <10)
        {
            s时间.GetComponent<Text>().text = "" + 时 + ":0" + 分;
        }
        else
        {
            s时间.GetComponent<Text>().text = "" + 时 + ":" + 分;
        }
        // Reaching hour 24 sets exploded and loads the "end" scene.
        if (时 == 24)
        {
            exploded = true;
            SceneManager.LoadScene("end");
        }
    }
    /// <summary>
    /// Seconds gathered since the last game-minute tick.
    /// </summary>
    float time;
    // Start is called before the first frame update
    public static AndroidJavaClass JavaUnityPlayer;
    public static AndroidJavaClass toast;
    public static AndroidJavaObject CurrentActivity;
    void Start()
    {
        // The current activity serves as the Context argument to Toast.makeText in Szzong.
        JavaUnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        CurrentActivity = JavaUnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        toast = new AndroidJavaClass("android.widget.Toast");
        // PlayerPrefs.GetInt returns 0 for a missing key. On a fresh install, both apps therefore
        // start hidden and wallpaper following starts off, until another scene stores 1.
        if (PlayerPrefs.GetInt("yc1") == 0)
        {
            FileRecoveryHidden = true;
        }else {
            FileRecoveryHidden = false;
        }
        if (PlayerPrefs.GetInt("yc2") == 0)
        {
            AppModifierHidden = true;
        }
        else
        {
            AppModifierHidden = false;
        }
        if (PlayerPrefs.GetInt("ydbz") == 0)
        {
            WallpaperFollowsMove = false;
        }
        else
        {
            WallpaperFollowsMove = true;
        }
            // Progress1 and Progress4 are reset to 1 on every load and not restored from storage.
            Progress5 = PlayerPrefs.GetInt("jd5");
            Progress4 = 1; Progress3 = PlayerPrefs.GetInt("jd3"); Progress2 = PlayerPrefs.GetInt("jd2"); Progress1 = 1;
            MailProgress = PlayerPrefs.GetInt("xjd");
            时 = PlayerPrefs.GetInt("s");
            分 = PlayerPrefs.GetInt("f");
            // Captured before any paging, so y and z keep their scene values and only x is later
            // replaced.
            wallpaperPosition = 壁纸.transform.position;
        // For a 1080-pixel-wide screen this is 54, and Update compares the squared drag against
        // 2916 to avoid a square root.
        fingerActionSensitivity = Screen.width * 0.05f;
        fingerBeginX = 0;
        fingerBeginY = 0;
        fingerCurrentX = 0;
        fingerCurrentY = 0;
        fingerSegmentX = 0;
        fingerSegmentY = 0;
        fingerTouchState = FINGER_STATE_NULL;
        // The password overlay starts hidden; MainMenu's buttons show it.
        yy说明.SetActive(false);
        yy背景.SetActive(false);
        yy关闭.SetActive(false);
        yy解锁.SetActive(false);
        yy输入.SetActive(false);
        // Text that is not a number leaves 输入密码 at 0, and that 0 is compared like any other entry.
        // On a match the overlay closes and the scene with build index 应用 loads; on a mismatch
        // nothing changes.
        yy解锁.GetComponent<Button>().onClick.AddListener(() => {
            int.TryParse(PasswordText.GetComponent<Text>().text,out 输入密码);
            if (输入密码 == 密码)
            {
                yy说明.SetActive(false);
                yy背景.SetActive(false);
                yy关闭.SetActive(false);
                yy解锁.SetActive(false);
                yy输入.SetActive(false);
                SceneManager.LoadScene(应用);
            }
        });
        // Close hides all five overlay parts without checking the entry.
        yy关闭.GetComponent<Button>().onClick.AddListener(() => {
            yy说明.SetActive(false);
            yy背景.SetActive(false);
            yy关闭.SetActive(false);
            yy解锁.SetActive(false);
            yy输入.SetActive(false);
        });

    }

    // Update is called once per frame
    void Update()
    {
        UpdateClock();
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            // A new drag starts only from NULL, so after a swipe (ADD) the next drag must wait for
            // the button to be released.
            if (fingerTouchState == FINGER_STATE_NULL)
            {
                fingerTouchState = FINGER_STATE_TOUCH;
                fingerBeginX = Input.mousePosition.x;
                fingerBeginY = Input.mousePosition.y;
            }
        }

        if (fingerTouchState == FINGER_STATE_TOUCH)
        {
            fingerCurrentX = Input.mousePosition.x;
            fingerCurrentY = Input.mousePosition.y;
            fingerSegmentX = fingerCurrentX - fingerBeginX;
            fingerSegmentY = fingerCurrentY - fingerBeginY;
        }

        // Once the drag length passes the threshold, the swipe is handled once, because
        // toAddFingerAction moves the state out of TOUCH.
        if (fingerTouchState == FINGER_STATE_TOUCH)
        {
            if (fingerSegmentX * fingerSegmentX + fingerSegmentY * fingerSegmentY > fingerActionSensitivity * fingerActionSensitivity)
            {
                toAddFingerAction();
            }
        }

        // Release returns to NULL whether or not a swipe fired.
        if (Input.GetKeyUp(KeyCode.Mouse0))
        {
            fingerTouchState = FINGER_STATE_NULL;
        }
        // Visibility is applied every frame, so a page change from toAddFingerAction shows on the
        // next frame.
        if (page == 1)
        {
            s时间.SetActive(true);
            x信息.SetActive(true);
            s设置.SetActive(true);
            b爆炸.SetActive(true);
            l浏览器.SetActive(false);
            w文件恢复.SetActive(false);
            b便签.SetActive(false);
            P聊.SetActive(false);
            y应用修改器.SetActive(false);
            b逼格分.SetActive(false);
            w文件管理.SetActive(false);
            // With following on, pages 1, 2 and 3 place the wallpaper at x 1.015625, 0 and
            // -1.015625. With it off, x keeps the value captured in Start.
            if (WallpaperFollowsMove)
            {
                wallpaperPosition.x = 1.015625f;
            }
        }
        else if (page == 2)
        {
            s时间.SetActive(false);
            x信息.SetActive(false);
            s设置.SetActive(false);
            b爆炸.SetActive(false);
            l浏览器.SetActive(true);
            w文件恢复.SetActive(false);
            b便签.SetActive(true);
            P聊.SetActive(true);
            y应用修改器.SetActive(false);
            b逼格分.SetActive(true);
            w文件管理.SetActive(true);
            if (WallpaperFollowsMove)
            {
                wallpaperPosition.x = 0;
            }
        }
        else if (page == 3)
        {
            s时间.SetActive(false);
            x信息.SetActive(false);
            s设置.SetActive(false);
            b爆炸.SetActive(false);
            l浏览器.SetActive(false);
            b便签.SetActive(false);
            P聊.SetActive(false);
            b逼格分.SetActive(false);
            w文件管理.SetActive(false);
            // Page 3 shows each hidden app only once its flag is cleared; otherwise the icon stays
            // inactive, as pages 1 and 2 left it.
            if (!FileRecoveryHidden)
            {
                w文件恢复.SetActive(true);
            }
            if (!AppModifierHidden)
            {
                y应用修改器.SetActive(true);
            }
            if (WallpaperFollowsMove)
            {
                wallpaperPosition.x = -1.015625f;
            }
        }
        // Written back every frame, even when x did not change.
        壁纸.transform.position = wallpaperPosition;
    }
    /// <summary>
    /// Marks the drag as handled and keeps only its dominant axis. Equal magnitudes zero X, so they
    /// count as vertical.
    /// </summary>
    void toAddFingerAction()
    {
        fingerTouchState = FINGER_STATE_ADD;
        if (Mathf.Abs(fingerSegmentX) > Mathf.Abs(fingerSegmentY))
        {
            fingerSegmentY = 0;
        }
        else
        {
            fingerSegmentX = 0;
        }
        // Vertical drags return here without changing the page.
        if (fingerSegmentX == 0)
        {
            return;
        }
        if (fingerSegmentY == 0)
        {
            // Dragging right (positive X) goes back a page and dragging left goes forward, both
            // clamped to 1..3. For example, a left swipe on page 3 does nothing.
            if (fingerSegmentX > 0)
            {
                Debug.Log("right");
                if(page > 1)
                {
                    page = page - 1;
                }
            }
            else
            {
                Debug.Log("left");
                if (page < 3)
                {
                    page = page + 1;
                }
            }
        }
    }

    

}
