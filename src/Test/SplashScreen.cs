/*
 * Shows a timed intro: after 1 s the first hint appears, after 3 s the second, and after 5 s the
 * play button. Pressing play loads the scene with build index 1 and stops the timer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class SplashScreen : MonoBehaviour
{
    public GameObject FirstHint;
    public GameObject SecondHint;
    public GameObject play;
    float time;
    bool started;

    // Start is called before the first frame update
    void Start()
    {
        play.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene(1);
            // The scene load finishes on a later frame, so `started` stops the reveal checks
            // during the frames in between.
            started = true;
        });
    }

    // Update is called once per frame
    void Update()
    {
        if (!started)
        {
            time = time + Time.deltaTime;
            // The checks use cumulative thresholds, so each object is set active again on every
            // frame after its threshold, which has no further effect.
            if (time > 1)
            {
                FirstHint.SetActive(true);
            }
            if (time > 3)
            {
                SecondHint.SetActive(true);
            }
            if (time > 5)
            {
                play.SetActive(true);
            }
        }
    }
}
