/*
 * Wires the home-screen icons to their actions. Most icons load a scene by name. Three of them
 * instead open HomeScreen's password overlay and write the target build index and expected number
 * into the HomeScreen component on ScreenRoot. HomeScreen's unlock button reads those fields when
 * it is pressed, so the order in which the two Start methods run does not matter.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    public GameObject 信息;
    public GameObject 设置;
    public GameObject ScreenRoot;
    public GameObject 浏览器;
    public GameObject 文件恢复;
    public GameObject b便签;
    public GameObject P聊;
    public GameObject y应用修改器;
    public GameObject b逼格分;
    public GameObject w文件管理;
    public GameObject yy背景;
    public GameObject yy解锁;
    public GameObject yy关闭;
    public GameObject yy说明;
    public GameObject yy输入;
    // Start is called before the first frame update
    void Start()
    {
        // The Button on this script's own object opens the "bzjm" scene.
        gameObject.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("bzjm");
        });
        信息.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("xxjm");
        });
        // Opens the overlay for build index 8 with a fixed number. Any of the three locked icons
        // overwrites the values set by the one pressed before it.
        设置.GetComponent<Button>().onClick.AddListener(() => {
            yy说明.SetActive(true);
            yy背景.SetActive(true);
            yy关闭.SetActive(true);
            yy解锁.SetActive(true);
            yy输入.SetActive(true);
            ScreenRoot.GetComponent<HomeScreen>().应用 = 8;
            ScreenRoot.GetComponent<HomeScreen>().密码 = 2828;
        });
        浏览器.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("llqjm");
        });
        文件恢复.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("wjhfjm");
        });
        b便签.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("bqjm");
        });
        P聊.GetComponent<Button>().onClick.AddListener(() => {
            yy说明.SetActive(true);
            yy背景.SetActive(true);
            yy关闭.SetActive(true);
            yy解锁.SetActive(true);
            yy输入.SetActive(true);
            ScreenRoot.GetComponent<HomeScreen>().应用 = 7;
            // This password is read from "plmm" at click time, so it reflects whatever was saved
            // last. An unset key gives 0.
            ScreenRoot.GetComponent<HomeScreen>().密码 = PlayerPrefs.GetInt("plmm");
                           });
        y应用修改器.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("xgqjm");
        });
        b逼格分.GetComponent<Button>().onClick.AddListener(() => {
            SceneManager.LoadScene("bgfjm");
        });
        w文件管理.GetComponent<Button>().onClick.AddListener(() => {
            yy说明.SetActive(true);
            yy背景.SetActive(true);
            yy关闭.SetActive(true);
            yy解锁.SetActive(true);
            yy输入.SetActive(true);
            ScreenRoot.GetComponent<HomeScreen>().应用 = 11;
            ScreenRoot.GetComponent<HomeScreen>().密码 = 518518;
        });
        }

    // Update is called once per frame
    void Update()
    {
        
    }
}
