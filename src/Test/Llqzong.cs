/*
 * Drives a browser screen: the search box reveals four history entries. Two of them open external
 * pages through Application.OpenURL, and the other two show result panels. The download button
 * swaps in the download panels. Pressing the first result clears HomeScreen.FileRecoveryHidden and
 * stores "yc1" = 1, so HomeScreen's page 3 shows the file-recovery icon from then on, across
 * restarts too.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Llqzong : MonoBehaviour
{
    public GameObject 搜索框;
    public GameObject 搜索历史1;
    public GameObject 搜索历史2;
    public GameObject 搜索历史3;
    public GameObject 搜索历史4;
    public GameObject 结果背景;
    public GameObject 下载;
    public GameObject 结果;
    public GameObject 下载内容;
    public GameObject 下载说明;
    public GameObject 结果2;

    // Start is called before the first frame update
    public GameObject SpareObject;
    void Start()
    {
        // All history entries and panels start hidden; only the search box and download button are
        // visible at first.
        搜索历史1.SetActive(false);
        搜索历史2.SetActive(false);
        搜索历史3.SetActive(false);
        搜索历史4.SetActive(false);
        结果背景.SetActive(false);
        结果.SetActive(false);
        下载内容.SetActive(false);
        下载说明.SetActive(false);
        结果2.SetActive(false);
        
        // Opening the search list also closes any result or download panel that is showing.
        搜索框.GetComponent<Button>().onClick.AddListener(() => {
            搜索历史1.SetActive(true);
            搜索历史2.SetActive(true);
            搜索历史3.SetActive(true);
            搜索历史4.SetActive(true);
            结果背景.SetActive(false);
            结果.SetActive(false);
            下载内容.SetActive(false);
            下载说明.SetActive(false);
            结果2.SetActive(false);
        }); 
        搜索历史1.GetComponent<Button>().onClick.AddListener(() => {
            Application.OpenURL("https://games.example/developer/apps");
        });
        搜索历史2.GetComponent<Button>().onClick.AddListener(() => {
            Application.OpenURL("https://www.baidu.com");
        });
        搜索历史3.GetComponent<Button>().onClick.AddListener(() => {
            // The two result entries share 结果背景 but show different panels. Neither hides the
            // other, so both can be active until the search box is pressed again.
            结果背景.SetActive(true);
            结果.SetActive(true);
        });
        搜索历史4.GetComponent<Button>().onClick.AddListener(() => {
            结果背景.SetActive(true);
            结果2.SetActive(true);
        });
        下载.GetComponent<Button>().onClick.AddListener(() => {
            结果背景.SetActive(true);
            下载内容.SetActive(true);
            下载说明.SetActive(true);
            结果.SetActive(false);
            结果2.SetActive(false);
        });
        结果.GetComponent<Button>().onClick.AddListener(() => {
            // The static flag makes the icon appear in this session, and the saved key restores it
            // on the next HomeScreen.Start.
            HomeScreen.FileRecoveryHidden = false;
            PlayerPrefs.SetInt("yc1", 1);
            PlayerPrefs.Save();
        });
        
    }

    // Update is called once per frame
    void Update()
    {
      
    }
}
