/*
 * Runs a chat screen. The login button hides the login panels, each contact button stores its
 * index in SelectedContact (the group is 5), and Update shows the file button only when the group
 * is selected and HomeScreen.Progress5 equals 2. The file button toggles the file content and
 * flips its own label between two strings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Plzong : MonoBehaviour
{
    public GameObject 登录;
    public GameObject 联系人1;
    public GameObject 联系人2;
    public GameObject 联系人3;
    public GameObject 联系人4;
    public GameObject 群;
    public GameObject 账号信息;
    public GameObject 登录背景;
    public GameObject ViewFileButton;
    public GameObject 文件内容;
    public GameObject ToggleText;
    /// <summary>
    /// Tracks whether 文件内容 is showing, so the same button can open and close it.
    /// </summary>
    bool fileContentShown;

    public int SelectedContact = 1;
    // Start is called before the first frame update
    void Start()
    {
        登录.GetComponent<Button>().onClick.AddListener(() => {
            账号信息.SetActive(false);
            登录.SetActive(false);
            登录背景.SetActive(false);
        });
        联系人1.GetComponent<Button>().onClick.AddListener(() => {
            SelectedContact = 1;
        });
        联系人2.GetComponent<Button>().onClick.AddListener(() => {
            SelectedContact = 2;
        });
        联系人3.GetComponent<Button>().onClick.AddListener(() => {
            SelectedContact = 3;
        });
        联系人4.GetComponent<Button>().onClick.AddListener(() => {
            SelectedContact = 4;
        });
        群.GetComponent<Button>().onClick.AddListener(() => {
            SelectedContact = 5;
        });
        ViewFileButton.GetComponent<Button>().onClick.AddListener(() => {
            if (!fileContentShown)
            {
                文件内容.SetActive(true);
                fileContentShown = true;
                ToggleText.GetComponent<Text>().text = "关闭";
            }
            else
            {
                文件内容.SetActive(false);
                fileContentShown = false;
                ToggleText.GetComponent<Text>().text = "查看";
            }
        });
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the file button appears as soon as both conditions hold.
        // Progress5 is a static field loaded in HomeScreen.Start.
        if(HomeScreen.Progress5== 2 && SelectedContact == 5)
        {
            ViewFileButton.SetActive(true);
        }else
        {
            ViewFileButton.SetActive(false);
        }
    }
}
