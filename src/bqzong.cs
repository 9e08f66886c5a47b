/*
 * Shows one of three note texts in 内容 when its button is clicked, hiding all three buttons and
 * showing 关闭. 关闭 clears the text and brings the buttons back. 便签3 is visible at Start only when
 * "wj1" is nonzero, and 关闭 shows it again only when "wj1" equals 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class bqzong : MonoBehaviour
{
    public GameObject 便签1;
    public GameObject 便签2;
    public GameObject 便签3;
    public GameObject 内容;
    public GameObject 关闭;
    private string noteText1;
    private string noteText2;
    private string noteText3;
    // Start is called before the first frame update
    void Start()
    {
        noteText1 = "记得星期天要和 阿豆 一起拉大便。";
        noteText2 = "爆炸手机制作方法:\r\n1.将2.5吨炸药塞入手机。\r\n2.利用程序使手机发热,达到温度引爆炸药。";
        // The saved "plmm" value is read once here, so a later change shows only after Start runs
        // again. With plmm 4321 the note reads "if(输入密码==4321){".
        noteText3 = "密码解锁原理:\r\nif(输入密码==" + PlayerPrefs.GetInt("plmm") + "){\r\n密码正确打开P聊;\r\n}\r\nelse{\r\n密码错误;\r\n}";
        关闭.SetActive(false);
        if (PlayerPrefs.GetInt("wj1") == 0)
        {
            便签3.SetActive(false);
        }
        else
        {
            便签3.SetActive(true);
        }
        便签1.GetComponent<Button>().onClick.AddListener(delegate () {
            便签1.SetActive(false);
            便签2.SetActive(false);
            便签3.SetActive(false);
            关闭.SetActive(true);
            内容.GetComponent<Text>().text = noteText1;
        });
        便签2.GetComponent<Button>().onClick.AddListener(delegate () {
            便签1.SetActive(false);
            便签2.SetActive(false);
            便签3.SetActive(false);
            关闭.SetActive(true);
            内容.GetComponent<Text>().text = noteText2;
        });
        便签3.GetComponent<Button>().onClick.AddListener(delegate () {
            便签1.SetActive(false);
            便签2.SetActive(false);
            便签3.SetActive(false);
            关闭.SetActive(true);
            内容.GetComponent<Text>().text = noteText3;
        });
        // 便签3 is not turned back on unconditionally, so it stays hidden until "wj1" is 1.
        关闭.GetComponent<Button>().onClick.AddListener(delegate () {
            内容.GetComponent<Text>().text = "";
            便签1.SetActive(true);
            便签2.SetActive(true);
            关闭.SetActive(false);
            if (PlayerPrefs.GetInt("wj1") == 1)
            {
                便签3.SetActive(true);
            }
        });
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
