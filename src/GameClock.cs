/*
 * Drives the game clock and the ad setup. Start initializes the ads SDK, builds the shared
 * interstitial and request that Bzzong also uses, and makes this object's button reload
 * "SampleScene". Each frame, Update first ends the game when 时 reaches 24 or the saved "sy" count
 * is 0. Then, every 6 real seconds, it advances HomeScreen.分 by one, bumps the progress counters
 * scheduled for the current time and saves them. When the minute overflows, 时 rolls forward. The
 * clock and progress values live in HomeScreen statics, and this class only changes and persists
 * them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameClock : MonoBehaviour
{
    /// <summary>
    /// Seconds gathered since the last game-minute tick. It is reset on each tick and on the button
    /// click.
    /// </summary>
    private float time;
    /// <summary>
    /// Static so that Bzzong can show or reload the same ad. It stays null until this Start has
    /// run.
    /// </summary>
    public static InterstitialAd interstitial;
    /// <summary>
    /// Built once in Start and reused for every load.
    /// </summary>
    public static AdRequest request;
    // Start is called before the first frame update
    void Start()
    {
        // The completion callback is empty, so the load below is requested without waiting for
        // initialization to report.
        MobileAds.Initialize((InitializationStatus initStatus) => {});
        interstitial = new InterstitialAd("YOUR_AD_UNIT_ID");
        request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        gameObject.GetComponent<Button>().onClick.AddListener(delegate () {
            time = 0;
            // Random.Range with ints excludes the upper bound, so it yields 0 to 4 and only 4
            // passes. About one click in five tries to show an ad.
            if (Random.Range(0, 5) > 3)
            {
                if (interstitial.IsLoaded())
                {
                    interstitial.Show();
                }
                else
                {
                    // When no ad is ready, the click only requests a new one, and the scene still
                    // reloads below.
                    interstitial.LoadAd(request);
                }
            }
            SceneManager.LoadScene("SampleScene");
        });
    }

    // Update is called once per frame
    void Update()
    {
        // GetInt returns 0 for a missing key, so without an "sy" entry this ends the game at once.
        // The branch does not return, so the rest of this frame's Update still runs after the
        // scene load is requested.
        if (HomeScreen.时 == 24 || PlayerPrefs.GetInt("sy") == 0)
        {
            HomeScreen.exploded = true;
            SceneManager.LoadScene("end");
        }
        time += Time.deltaTime;
        // One game minute passes per 6 real seconds. Each check below compares the minute before
        // it is incremented, so each listed time fires once as the clock passes it. 17:35 bumps
        // both MailProgress and Progress2.
        if (time >= 6)
        {
            if (HomeScreen.时 == 12 && HomeScreen.分 == 50)
            {
                HomeScreen.MailProgress += 1;
            }
            if (HomeScreen.时 == 14 && HomeScreen.分 == 25)
            {
                HomeScreen.MailProgress += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 35)
            {
                HomeScreen.MailProgress += 1;
            }
            if (HomeScreen.时 == 19 && HomeScreen.分 == 5)
            {
                HomeScreen.MailProgress += 1;
            }
            if (HomeScreen.时 == 14 && HomeScreen.分 == 41)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 15 && HomeScreen.分 == 00)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 15 && HomeScreen.分 == 20)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 15 && HomeScreen.分 == 25)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 15 && HomeScreen.分 == 30)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 15 && HomeScreen.分 == 40)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 16 && HomeScreen.分 == 05)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 16 && HomeScreen.分 == 11)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 16 && HomeScreen.分 == 20)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 16 && HomeScreen.分 == 35)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 01)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 10)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 15)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 20)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 30)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 35)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 45)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 48)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 50)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 55)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 17 && HomeScreen.分 == 58)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 20)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 23)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 25)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 30)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 32)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 35)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 41)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 43)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 19 && HomeScreen.分 == 30)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 19 && HomeScreen.分 == 33)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 19 && HomeScreen.分 == 35)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 19 && HomeScreen.分 == 36)
            {
                HomeScreen.Progress2 += 1;
            }
            if (HomeScreen.时 == 19 && HomeScreen.分 == 40)
            {
                HomeScreen.Progress2 += 1;
            }
            // Progress3 advances at six minutes between 18:10 and 18:18.
            if (HomeScreen.时 == 18 && HomeScreen.分 == 10)
            {
                HomeScreen.Progress3 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 12)
            {
                HomeScreen.Progress3 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 13)
            {
                HomeScreen.Progress3 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 15)
            {
                HomeScreen.Progress3 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 16)
            {
                HomeScreen.Progress3 += 1;
            }
            if (HomeScreen.时 == 18 && HomeScreen.分 == 18)
            {
                HomeScreen.Progress3 += 1;
            }
            // Advance the minute, restart the 6-second window, and persist the counters and minute
            // under their PlayerPrefs keys.
            HomeScreen.分 += 1;
            time = 0;
            PlayerPrefs.SetInt("xjd", HomeScreen.MailProgress);
            PlayerPrefs.SetInt("jd2", HomeScreen.Progress2);
            PlayerPrefs.SetInt("jd3", HomeScreen.Progress3);
            PlayerPrefs.SetInt("f", HomeScreen.分);
            PlayerPrefs.Save();
        }
        // At 12:59 the tick sets 分 to 60, and this same frame turns the clock into 13:00,
        // overwriting the "f" value of 60 saved just above. A 时 of 24 is caught by the end check
        // on the next frame.
        if (HomeScreen.分 >= 60)
        {
            HomeScreen.时 += 1;
            HomeScreen.分 = 0;
            PlayerPrefs.SetInt("s", HomeScreen.时);
            PlayerPrefs.SetInt("f", HomeScreen.分);
            PlayerPrefs.Save();
        }
    }
}
