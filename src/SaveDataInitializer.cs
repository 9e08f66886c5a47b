/*
 * Writes default save values on first launch only. The "csh1" key marks that this has happened, so
 * later runs leave saved progress alone. Integer Random.Range excludes its upper bound, so plmm
 * falls in 1000–9998 and zjmm in 10–98. Both are drawn on every Start but stored only that first
 * time.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveDataInitializer : MonoBehaviour
{
    private int plmm;
    private int zjmm;
    // Start is called before the first frame update
    void Start()
    {
        plmm = Random.Range(1000, 9999);
        zjmm = Random.Range(10, 99);
        if (!PlayerPrefs.HasKey("csh1"))
        {
            PlayerPrefs.SetInt("csh1", 1);
            PlayerPrefs.SetInt("yc1", 0);
            PlayerPrefs.SetInt("yc2", 0);
            PlayerPrefs.SetInt("ydbz", 0);
            PlayerPrefs.SetInt("wj1", 0);
            PlayerPrefs.SetInt("wj2", 0);
            PlayerPrefs.SetInt("plmm", plmm);
            PlayerPrefs.SetInt("jd1", 1);
            PlayerPrefs.SetInt("jd2", 1);
            PlayerPrefs.SetInt("jd3", 1);
            PlayerPrefs.SetInt("jd4", 1);
            PlayerPrefs.SetInt("jd5", 1);
            PlayerPrefs.SetInt("xjd", 1);
            PlayerPrefs.SetInt("zjmm", zjmm);
            PlayerPrefs.SetInt("s", 12);
            PlayerPrefs.SetInt("f", 0);
            PlayerPrefs.SetInt("sy", 3);
            PlayerPrefs.Save();
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
