/*
 * Shows the message picked by the static current in its object's Text, rewriting it every Update,
 * so a change to current shows on the next frame. Values 1 to 5 each pick one message; any other
 * value leaves the text as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class MailContent : MonoBehaviour {
    public static int current = 1;
    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        switch (current) {
            case 1:
                GetComponent<Text>().text = "我:捡到我手机的朋友,你好哦。这个手机今晚24:00就要爆炸,想活命就自己把密码解出来嘛,线索都在手机里头。";
                break;
            case 2:
                GetComponent<Text>().text = "我:是不是有点慌了？去浏览器的搜索历史里头翻一哈嘛。";
                break;
            case 3:
                GetComponent<Text>().text = "我:便签里头记了些东西,删了的文件恢复出来也看得到哦。";
                break;
            case 4:
                GetComponent<Text>().text = "我:设置里头的壁纸,你点过没得？";
                break;
            case 5:
                GetComponent<Text>().text = "我:还没解开啊？看哈我的逼格分,再找找那个应用修改器嘛。";
                break;
        }
    }

}
