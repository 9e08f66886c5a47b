/*
 * Builds a hint viewer. Start attaches click handlers so that each of nine option buttons opens a
 * shared panel (frame, text and close button) and fills its text with that button's own fixed
 * string, and the close button hides the panel again. A separate show-options button reveals
 * buttons 6 to 9, and nothing in this class hides them again. Start sets no initial visibility, so
 * whether the panel and the later buttons begin hidden depends on how the scene sets them up. All
 * handlers are registered once in Start, and Update does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PasswordHintPanel : MonoBehaviour {
    /// <summary>
    /// Each option button must carry a Button component, because Start reads it with
    /// GetComponent&lt;Button&gt;() to add a listener. If one is missing, Start throws at that
    /// point and the handlers after it are never registered.
    /// </summary>
    public GameObject OptionButton1;
    public GameObject OptionButton2;
    public GameObject OptionButton3;
    public GameObject OptionButton4;
    public GameObject OptionButton5;
    public GameObject OptionButton6;
    public GameObject OptionButton7;
    public GameObject OptionButton8;
    public GameObject OptionButton9;
    public GameObject ShowOptionsButton;
    /// <summary>
    /// PanelFrame, PanelText and PanelCloseButton are always shown and hidden together. PanelText
    /// must also carry a Text component, since each option handler writes to it.
    /// </summary>
    public GameObject PanelFrame;
    public GameObject PanelText;
    public GameObject PanelCloseButton;
    // Start is called before the first frame update
    void Start() {
        // Only activates buttons 6 to 9; pressing it again has no further effect, because they are
        // already active.
        ShowOptionsButton.GetComponent<Button>().onClick.AddListener(delegate () {
            OptionButton6.SetActive(true);
            OptionButton7.SetActive(true);
            OptionButton8.SetActive(true);
            OptionButton9.SetActive(true);
        });
        // Each option handler first activates the three panel parts and then replaces the text.
        // Choosing another option while the panel is open therefore just swaps the text in place.
        OptionButton1.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        OptionButton2.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        OptionButton3.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        // Each handler holds its own copy of the text literal, and button 4's copy is not the same
        // as its neighbours'. Editing one string changes only that button.
        OptionButton4.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwbfefqwe bgf:116747>>761147 stafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfu";
        });
        OptionButton5.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        OptionButton6.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        OptionButton7.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            // The string is built when the button is clicked, so it embeds the integer stored
            // under the "zjmm" PlayerPrefs key at that moment. If the key was never set,
            // PlayerPrefs.GetInt returns 0 and the text contains 0.
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3eufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqif(password==????" + PlayerPrefs.GetInt("zjmm") + "){//passwordsuccess}etf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhst";
        });
        OptionButton8.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        OptionButton9.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(true);
            PanelText.SetActive(true);
            PanelCloseButton.SetActive(true);
            PanelText.GetComponent<Text>().text = "ygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfygsgtwesfhfsgstasdwehwedytd%%%76dqy3e322e8a(*ds7676)ddy8dufndksjdhfhdhdgtfdfgsdfgsdfsdfewgalxzddsdsdacdadfasxcascxwdwefqweafdstafsfd5awffa$$$s6ddtw2tysd5ratdyrq3te72raugyfgafx5rsdadfqqwet6daddtsytddysfdwqetf6fatfasdguywfedytrd5drsadfweydyd67tddfydfcasyudfsxcvsuydta$56d67@xsyfdwuya73rjehfhshfkfjsdihyfhafgsflsfuhstsfgfgfeerytfgyfssygfudfufsdfusgusgdfusgufusdfgsfgfgsuyf";
        });
        // Closing hides only the three panel parts. Buttons 6 to 9 stay visible once revealed, and
        // the old text stays in PanelText until an option button overwrites it.
        PanelCloseButton.GetComponent<Button>().onClick.AddListener(delegate () {
            PanelFrame.SetActive(false);
            PanelText.SetActive(false);
            PanelCloseButton.SetActive(false);
        });
    }

    // Update is called once per frame
    void Update() {

    }
}
