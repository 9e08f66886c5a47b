/*
 * Runs a panel of item slots. Each slot button opens a shared overlay, and the close button hides
 * every overlay element again. Slot 4 alone leads to two option buttons. Each option records a
 * choice in selectedFile and reveals three locked buttons plus an action button. The action button
 * shows an Android "Error" toast for choice 1, or reveals the upload button for choice 2.
 * Uploading sets HomeScreen.Progress5 to 2 and saves it as "jd5". All toasts go through
 * HomeScreen's activity and toast objects and are posted with runOnUiThread.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Glzong : MonoBehaviour
{
    public GameObject ItemSlot1;
    public GameObject ItemSlot2;
    public GameObject ItemSlot3;
    public GameObject ItemSlot4;
    public GameObject ItemSlot5;
    public GameObject ItemSlot6;
    public GameObject ItemSlot7;

    public GameObject PanelBackground;
    public GameObject PanelCloseButton;
    public GameObject OptionButton1;
    public GameObject OptionButton2;
    public GameObject LockedButton1;
    public GameObject LockedButton2;
    public GameObject LockedButton3;
    public GameObject ActionButton;
    public GameObject UploadButton;
    public GameObject DetailPanel;
    /// <summary>
    /// Set only by the two option buttons and read only by the action button.
    /// </summary>
    private int selectedFile=1;
    
    // Start is called before the first frame update
    void Start()
    {
        // Slots 1–3 and 5–7 share the same handler body, which shows the background, the close
        // button and the detail panel.
        ItemSlot1.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            DetailPanel.SetActive(true);
        });
        ItemSlot2.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            DetailPanel.SetActive(true);
        });
        ItemSlot3.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            DetailPanel.SetActive(true);
        });
        // Slot 4 shows the two option buttons instead of the detail panel.
        ItemSlot4.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            OptionButton1.SetActive(true);
            OptionButton2.SetActive(true);
        });
        ItemSlot5.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            DetailPanel.SetActive(true);
        });
        ItemSlot6.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            DetailPanel.SetActive(true);
        });
        ItemSlot7.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(true);
            PanelCloseButton.SetActive(true);
            DetailPanel.SetActive(true);
        });
        // Hides every overlay element, including ones a given slot never showed, so every path
        // through the panel ends in the same closed state.
        PanelCloseButton.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            PanelBackground.SetActive(false);
            DetailPanel.SetActive(false);
            OptionButton1.SetActive(false);
            OptionButton2.SetActive(false);
            LockedButton1.SetActive(false);
            LockedButton2.SetActive(false);
            LockedButton3.SetActive(false);
            ActionButton.SetActive(false);
            UploadButton.SetActive(false);
            PanelCloseButton.SetActive(false);
        });
        // Both option handlers hide the upload button. After switching choice, the action button
        // must be pressed again before uploading.
        OptionButton1.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            LockedButton1.SetActive(true);
            LockedButton2.SetActive(true);
            LockedButton3.SetActive(true);
            ActionButton.SetActive(true);
            UploadButton.SetActive(false);
            selectedFile = 1;
        });
        OptionButton2.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            LockedButton1.SetActive(true);
            LockedButton2.SetActive(true);
            LockedButton3.SetActive(true);
            ActionButton.SetActive(true);
            UploadButton.SetActive(false);
            selectedFile = 2;
        });
        // Android toasts must be created on the UI thread, so each toast is wrapped in an
        // AndroidJavaRunnable and posted through the activity's runOnUiThread. These three buttons
        // only ever report an error.
        LockedButton1.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "Error", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
            }));
        });
        LockedButton2.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "Error", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
            }));
        });
        LockedButton3.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "Error", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
            }));
        });
        ActionButton.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            // Only choice 2 reaches the upload button.
            if (selectedFile == 1)
            {
                HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
                {
                    HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "Error", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
                }));
            }
            else UploadButton.SetActive(true);
        });
        UploadButton.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            // Assigns rather than increments, so repeated uploads leave Progress5 at 2. The value
            // is persisted at once under "jd5".
            HomeScreen.Progress5 = 2;
            PlayerPrefs.SetInt("jd5", HomeScreen.Progress5);
            PlayerPrefs.Save();
            HomeScreen.CurrentActivity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                // A confirmation toast shown after the save, posted the same way as the error
                // toasts.
                HomeScreen.toast.CallStatic<AndroidJavaObject>("makeText", HomeScreen.CurrentActivity, "已上传", HomeScreen.toast.GetStatic<int>("LENGTH_LONG")).Call("show");
            }));
        });
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
