/*
 * Checks a typed code against a stored number when the 解锁 button is clicked. A match loads the
 * "end" scene. A miss lowers 剩余, saves it under "sy", and shows or reloads GameClock's shared
 * interstitial ad. Update redraws the remaining count every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Bzzong : MonoBehaviour
{
    public GameObject 解锁;
    public GameObject 次数;
    public GameObject 密码;
    public bool 判断;
    public static int 剩余 = 3;
    private int 输入密码;
    // Start is called before the first frame update
    void Start()
    {
        剩余 = PlayerPrefs.GetInt("sy");
        解锁.GetComponent<Button>().onClick.AddListener(delegate () {
            int.TryParse(密码.GetComponent<Text>().text, out 输入密码);
            // The expected code is 167100 plus the saved "zjmm" value, so with "zjmm" = 42 the
            // match is 167142. A failed parse leaves 输入密码 at 0.
            if (输入密码 == 167100 + PlayerPrefs.GetInt("zjmm"))
            {
                判断 = true;
            }
            else
            {
                判断 = false;

            }
            if (判断 == false) {
                Bzzong.剩余 -= 1;
                PlayerPrefs.SetInt("sy", Bzzong.剩余);
                PlayerPrefs.Save();
                if (GameClock.interstitial.IsLoaded())
                {
                    GameClock.interstitial.Show();
                }
                else { GameClock.interstitial.LoadAd(GameClock.request); }
            }
            else
            {
                SceneManager.LoadScene("end");
            }
        });
    }

    // Update is called once per frame
    void Update()
    {
        次数.GetComponent<Text>().text = "剩余次数:"+剩余;
    }
}
