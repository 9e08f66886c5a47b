/*
 * Offers two one-time recover buttons whose used state persists in PlayerPrefs under "wj1" and
 * "wj2". A button is shown only while its key reads 0. A click either succeeds, which hides the
 * button, triggers the shared interstitial ad and saves the key as 1, or fails and shows an
 * Android toast.
 */
using UnityEngine;
using UnityEngine.UI;

public class Wjzong : MonoBehaviour {
    public GameObject RecoverButtonOne;
    public GameObject RecoverButtonTwo;
    // Start is called before the first frame update
    void Start() {
        // A key that was never set reads as 0, so both buttons appear on a fresh install.
        if (PlayerPrefs.GetInt("wj1") == 0) {
            RecoverButtonOne.SetActive(true);
        } else {
            RecoverButtonOne.SetActive(false);
        }
        if (PlayerPrefs.GetInt("wj2") == 0) {
            RecoverButtonTwo.SetActive(true);
        } else {
            RecoverButtonTwo.SetActive(false);
        }
        RecoverButtonOne.GetComponent<Button>().onClick.AddListener(delegate () {
            // Random.Range with integer arguments excludes the upper bound, so it yields 0 to 4.
            // Only 0 and 1 succeed, a 2 in 5 chance per click.
            if (Random.Range(0, 5) < 2) {
                RecoverButtonOne.SetActive(false);
                if (GameClock.interstitial.IsLoaded()) {
                    GameClock.interstitial.Show();
                } else {
                    GameClock.interstitial.LoadAd(GameClock.request);
                }
                PlayerPrefs.SetInt("wj1", 1);
                // Saving at once keeps the button hidden on the next Start, even if the app closes
                // before PlayerPrefs would otherwise be written.
                PlayerPrefs.Save();
            } else {
                // The failure toast is created on the Android UI thread through runOnUiThread,
                // using the activity and toast class held in HomeScreen.
                HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() => {
                    HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "恢复失败，请多试几次", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
                }));
            }
        });
        // Same flow as the first button, tied to RecoverButtonTwo and the "wj2" key.
        RecoverButtonTwo.GetComponent<Button>().onClick.AddListener(delegate () {
            if (Random.Range(0, 5) < 2) {
                RecoverButtonTwo.SetActive(false);
                if (GameClock.interstitial.IsLoaded()) {
                    GameClock.interstitial.Show();
                } else {
                    GameClock.interstitial.LoadAd(GameClock.request);
                }
                PlayerPrefs.SetInt("wj2", 1);
                PlayerPrefs.Save();
            } else {
                HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() => {
                    HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "恢复失败，请多试几次", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
                }));
            }

        });
    }
    // Update is called once per frame
    void Update() {

    }
}
