/*
 * Drives a mail reader. Start hides its six parts, the y邮件 button shows them all and 关闭 hides them
 * all. 上一篇 and 下一篇 move the shared MailContent.current index within the range 1 to
 * HomeScreen.MailProgress.
 */
using UnityEngine;
using UnityEngine.UI;

public class Xxzong : MonoBehaviour {
    public GameObject y邮件;
    public GameObject 背景;
    public GameObject 内容;
    public GameObject 上一篇;
    public GameObject 下一篇;
    public GameObject 关闭;
    public GameObject PageIndicator;
    // Start is called before the first frame update
    void Start() {
        背景.SetActive(false);
        内容.SetActive(false);
        上一篇.SetActive(false);
        下一篇.SetActive(false);
        关闭.SetActive(false);
        PageIndicator.SetActive(false);
        y邮件.GetComponent<Button>().onClick.AddListener(delegate () {
            背景.SetActive(true);
            内容.SetActive(true);
            上一篇.SetActive(true);
            下一篇.SetActive(true);
            关闭.SetActive(true);
            PageIndicator.SetActive(true);
        });
        关闭.GetComponent<Button>().onClick.AddListener(delegate () {
            背景.SetActive(false);
            内容.SetActive(false);
            上一篇.SetActive(false);
            下一篇.SetActive(false);
            关闭.SetActive(false);
            PageIndicator.SetActive(false);
        });
        上一篇.GetComponent<Button>().onClick.AddListener(delegate () {
            // Stops at 1, so this button never takes current below the first mail.
            if (MailContent.current > 1) {
                MailContent.current--;
            }
        });
        下一篇.GetComponent<Button>().onClick.AddListener(delegate () {
            // Moves forward only while MailProgress is larger. For example, with MailProgress 3
            // and current 3 the click does nothing, so mails beyond that count cannot be reached.
            if (HomeScreen.MailProgress > MailContent.current) {
                MailContent.current++;
            }
        });
    }

    // Update is called once per frame
    void Update() {

    }
}
