/*
 * Each frame, this picks the dialogue line for the selected contact at that contact's progress and
 * writes it into the Text component on this same GameObject. The contact number comes from a
 * Plzong component on StateSource. The progress comes from one of the static HomeScreen.Progress1
 * to Progress5 fields, so a change made elsewhere appears on the next frame without any event. A
 * contact or progress value with no matching case leaves the text unchanged, so the last line
 * shown stays on screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChatLineDisplay : MonoBehaviour {
    /// <summary>
    /// Must hold a Plzong component, because Update looks it up every frame; if this field or that
    /// component is missing, Update throws a NullReferenceException on every frame.
    /// </summary>
    public GameObject StateSource;
    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // Contacts 1 to 5 each map to their own Progress field and Scene prefix. For example,
        // SelectedContact 3 reads HomeScreen.Progress3 and shows Scene3LineN. A contact of 0, 6 or
        // any other value matches no case and changes nothing.
        switch (StateSource.GetComponent<Plzong>().SelectedContact) {
            case 1:
                // Contact 1 has a line only for progress 1; any other Progress1 value keeps the
                // previous text.
                switch (HomeScreen.Progress1) {
                    case 1:
                        // GetComponent<Text>() is looked up again on each assignment, so a UI Text
                        // must sit on this same GameObject or the assignment throws.
                        GetComponent<Text>().text = DialogueLines.Scene1Line1;
                        break;
                }
                break;
            case 2:
                // Progress values 1 to 35 map one-to-one to Scene2Line1 through Scene2Line35. For
                // example, Progress2 = 12 shows Scene2Line12, while 0 or 36 writes nothing new. A
                // new line needs both a DialogueLines field and a matching case here.
                switch (HomeScreen.Progress2) {
                    case 1:
                        GetComponent<Text>().text = DialogueLines.Scene2Line1;
                        break;
                    case 2:
                        GetComponent<Text>().text = DialogueLines.Scene2Line2;
                        break;
                    case 3:
                        GetComponent<Text>().text = DialogueLines.Scene2Line3;
                        break;
                    case 4:
                        GetComponent<Text>().text = DialogueLines.Scene2Line4;
                        break;
                    case 5:
                        GetComponent<Text>().text = DialogueLines.Scene2Line5;
                        break;
                    case 6:
                        GetComponent<Text>().text = DialogueLines.Scene2Line6;
                        break;
                    case 7:
                        GetComponent<Text>().text = DialogueLines.Scene2Line7;
                        break;
                    case 8:
                        GetComponent<Text>().text = DialogueLines.Scene2Line8;
                        break;
                    case 9:
                        GetComponent<Text>().text = DialogueLines.Scene2Line9;
                        break;
                    case 10:
                        GetComponent<Text>().text = DialogueLines.Scene2Line10;
                        break;
                    case 11:
                        GetComponent<Text>().text = DialogueLines.Scene2Line11;
                        break;
                    case 12:
                        GetComponent<Text>().text = DialogueLines.Scene2Line12;
                        break;
                    case 13:
                        GetComponent<Text>().text = DialogueLines.Scene2Line13;
                        break;
                    case 14:
                        GetComponent<Text>().text = DialogueLines.Scene2Line14;
                        break;
                    case 15:
                        GetComponent<Text>().text = DialogueLines.Scene2Line15;
                        break;
                    case 16:
                        GetComponent<Text>().text = DialogueLines.Scene2Line16;
                        break;
                    case 17:
                        GetComponent<Text>().text = DialogueLines.Scene2Line17;
                        break;
                    case 18:
                        GetComponent<Text>().text = DialogueLines.Scene2Line18;
                        break;
                    case 19:
                        GetComponent<Text>().text = DialogueLines.Scene2Line19;
                        break;
                    case 20:
                        GetComponent<Text>().text = DialogueLines.Scene2Line20;
                        break;
                    case 21:
                        GetComponent<Text>().text = DialogueLines.Scene2Line21;
                        break;
                    case 22:
                        GetComponent<Text>().text = DialogueLines.Scene2Line22;
                        break;
                    case 23:
                        GetComponent<Text>().text = DialogueLines.Scene2Line23;
                        break;
                    case 24:
                        GetComponent<Text>().text = DialogueLines.Scene2Line24;
                        break;
                    case 25:
                        GetComponent<Text>().text = DialogueLines.Scene2Line25;
                        break;
                    case 26:
                        GetComponent<Text>().text = DialogueLines.Scene2Line26;
                        break;
                    case 27:
                        GetComponent<Text>().text = DialogueLines.Scene2Line27;
                        break;
                    case 28:
                        GetComponent<Text>().text = DialogueLines.Scene2Line28;
                        break;
                    case 29:
                        GetComponent<Text>().text = DialogueLines.Scene2Line29;
                        break;
                    case 30:
                        GetComponent<Text>().text = DialogueLines.Scene2Line30;
                        break;
                    case 31:
                        GetComponent<Text>().text = DialogueLines.Scene2Line31;
                        break;
                    case 32:
                        GetComponent<Text>().text = DialogueLines.Scene2Line32;
                        break;
                    case 33:
                        GetComponent<Text>().text = DialogueLines.Scene2Line33;
                        break;
                    case 34:
                        GetComponent<Text>().text = DialogueLines.Scene2Line34;
                        break;
                    case 35:
                        GetComponent<Text>().text = DialogueLines.Scene2Line35;
                        break;
                }
                break;
            case 3:
                // Contact 3 covers progress 1 to 7; a value of 8 or more leaves the text last
                // written on screen, such as Scene3Line7 if progress went up one step at a time.
                switch (HomeScreen.Progress3) {
                    case 1:
                        GetComponent<Text>().text = DialogueLines.Scene3Line1;
                        break;
                    case 2:
                        GetComponent<Text>().text = DialogueLines.Scene3Line2;
                        break;
                    case 3:
                        GetComponent<Text>().text = DialogueLines.Scene3Line3;
                        break;
                    case 4:
                        GetComponent<Text>().text = DialogueLines.Scene3Line4;
                        break;
                    case 5:
                        GetComponent<Text>().text = DialogueLines.Scene3Line5;
                        break;
                    case 6:
                        GetComponent<Text>().text = DialogueLines.Scene3Line6;
                        break;
                    case 7:
                        GetComponent<Text>().text = DialogueLines.Scene3Line7;
                        break;
                }
                break;
            case 4:
                // Like contact 1, contact 4 handles only progress 1.
                switch (HomeScreen.Progress4) {
                    case 1:
                        GetComponent<Text>().text = DialogueLines.Scene4Line1;
                        break;
                }
                break;
            case 5:
                // Contact 5 handles progress 1 and 2; from 3 on, the text stays at whatever was
                // last set.
                switch (HomeScreen.Progress5) {
                    case 1:
                        GetComponent<Text>().text = DialogueLines.Scene5Line1;
                        break;
                    case 2:
                        GetComponent<Text>().text = DialogueLines.Scene5Line2;
                        break;
                }
                break;
        }
    }

}
