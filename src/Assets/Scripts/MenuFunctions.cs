/*
 * Runs a main menu: on start it resets time scale and applies the sound choice saved in
 * PlayerPrefs. Update opens or closes a quit dialog on Escape and closes the help panel on a
 * click. Public handlers load the next scene, open store pages, show help, flip the sound setting
 * and answer the quit dialog. Only one of the button panel and an overlay is shown at a time, and
 * showQuit records whether the quit dialog is open.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuFunctions : MonoBehaviour {

 

    public GameObject loadingBG;

    public GameObject quitDialog;

    public GameObject menuButtons;
    /// <summary>
    /// NoButtonClick clears this so the next Escape opens the dialog instead of closing it.
    /// </summary>
    bool showQuit;

    public Sprite SoundOff;

    public Sprite SoundOn;

    public GameObject help;

    void Start () {
        // timeScale persists across scene loads, so this restores normal speed.
        Time.timeScale= 1;

        // A missing key reads as 1, so sound starts on for a first run.
        if (PlayerPrefs.GetInt("SOUND", 1) == 0) {
            AudioListener.pause= true;
            menuButtons.transform.FindChild("soundOnButton").GetComponent<Image>().sprite = SoundOff;

        }else{
            AudioListener.pause = false;
            menuButtons.transform.FindChild("soundOnButton").GetComponent<Image>().sprite = SoundOn;
        }
	}
	


	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            showQuit = !showQuit;
            if (showQuit) {
                AdsManager.Instance.ShowStartApp();
                quitDialog.SetActive(true);
                menuButtons.SetActive(false);
            } else {
                quitDialog.SetActive(false);
                menuButtons.SetActive(true);
            }
        }
        if (Input.GetMouseButtonDown(0) && help.activeSelf) {
            help.SetActive(false);
            menuButtons.SetActive(true);
        }
	}
    public void PlayButtonClick()
    {
        loadingBG.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
        // Loads the scene with the next build index, e.g. from scene 0 to scene 1.
        Application.LoadLevel(Application.loadedLevel + 1);
    }
    public void MoreButtonClick()
    {

        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
    }
    public void Link1() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.samplestudio.helicopter.commando.war");

    }
    public void Link2() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.samplestudio.warship.battle");

    }
    public void HelpButtonClick() {
        help.SetActive(true);
        menuButtons.SetActive(false);

    }

    public void SoundButtonClick() {
        // Any stored value other than 1 counts as off and is switched to on.
        if (PlayerPrefs.GetInt("SOUND", 1) == 1) {
            PlayerPrefs.SetInt("SOUND", 0);
            AudioListener.pause = true;
            menuButtons.transform.FindChild("soundOnButton").GetComponent<Image>().sprite = SoundOff;
            
        } else {
            PlayerPrefs.SetInt("SOUND", 1);
            AudioListener.pause = false;
            menuButtons.transform.FindChild("soundOnButton").GetComponent<Image>().sprite = SoundOn;
            
        }
    }

    public void YesButtonClick()
    {
        Application.Quit();
    }
    public void NoButtonClick()
    {
        showQuit = false;
        quitDialog.SetActive(false);
        menuButtons.SetActive(true);
    }
}
