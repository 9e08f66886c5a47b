using UnityEngine;
using UnityEngine.UI;
public class End : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // GameClock sets exploded when the hour hits 24 or tries run out.
        if (HomeScreen.exploded == false)
        {
            GetComponent<Text>().text = "手机锁开了     你赢了";
        }
        else
        {
            GetComponent<Text>().text = "手机爆炸了     你输了";
        }
    }
}
