/*
 * Shows the end-of-level screen: Awake logs the view and requests the end-of-gameplay
 * interstitial, then Start hides the remove-ads button once that purchase flag is 1, shows the ad
 * and banner, and picks a dialogue from the saved "GameOver" string. Completing the newest
 * unlocked level unlocks the next one. Restart and Next both reload the scene one build index
 * before this one.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {

    public GameObject restart2, levelCompleteDialogue, levelFailDialogue, TimesUpDialogue, NextButton, removeAds;

	void Awake () {
        GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.GPGameOverScene);
        // Awake runs before Start, so this load request precedes the show call there.
        MoPubAds.loadAd(MoPubAds._interstitialOnGpEndId);
	}
    void Start () {

        if(PlayerPrefs.GetInt(MoPubAds._RemoveAdPrefs, 0) == 1)
        {
            removeAds.SetActive(false);
        }
        MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
        MoPubAds.showBanner();

        GameStatus();
        PlayerPrefs.SetInt("FreeMode", 2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void GameStatus()
    {
        // Checks run in order and stop at the first phrase found; a string containing none of them
        // activates no dialogue.
        if (PlayerPrefs.GetString("GameOver").Contains("TrafficSignalViolation"))
        {
            levelFailDialogue.SetActive(true);
        }
        else if (PlayerPrefs.GetString("GameOver").Contains("Time'sUp"))
        {
            TimesUpDialogue.SetActive(true);
        }
        else if (PlayerPrefs.GetString("GameOver").Contains("LevelComplete"))
        {
            Debug.Log("@@@@@");
            Debug.Log("Task COmplete");
            Debug.Log(PlayerPrefs.GetInt("LevelID"));
            Debug.Log(PlayerPrefs.GetInt("UnlockedLevel"));
            
                // Unlocks only when the finished level is the newest unlocked one and that one is
                // 10 or less, so replaying an older level unlocks nothing. Example: LevelID 3,
                // UnlockedLevel 3 gives UnlockedLevel 4. Level 1 is unlocked from the start.
                if (PlayerPrefs.GetInt("LevelID") == PlayerPrefs.GetInt("UnlockedLevel", 1) && 10 >= PlayerPrefs.GetInt("UnlockedLevel", 1))
                {
                    PlayerPrefs.SetInt("UnlockedLevel", PlayerPrefs.GetInt("UnlockedLevel", 1) + 1);
                }

            levelCompleteDialogue.SetActive(true);
            // Level 10 matches the unlock cap above, so Next is hidden there.
            if (PlayerPrefs.GetInt("LevelID") == 10)
            {
                NextButton.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetString("GameOver").Contains("Crashed"))
        {
            levelFailDialogue.SetActive(true);
        }
    }

    public void OnHome()
    {
        Application.LoadLevel("MainMenu");
    }

    public void OnRestart()
    {
        GamePlay.count = 4;
        // Loads the scene just before this one in build order, so gameplay must sit directly ahead
        // of this scene.
        Application.LoadLevel(Application.loadedLevel-1);
    }

    public void OnNext()
    {
                // LevelID is raised before the reload, so the reloaded scene reads the next level.
                PlayerPrefs.SetInt("LevelID", PlayerPrefs.GetInt("LevelID") + 1);
                Application.LoadLevel(Application.loadedLevel - 1);
    }

    public void OnFeedback()
    {
    }

    public void OnReview()
    {
        PlayerPrefs.SetInt("RateUs",1);
    }

    public void OnCross()
    {
    }
   
    public void OnRemoveAds()
    {
    }
    void CallRateUs()
    {
        // CallRU is reset only while RateUs is 0, that is, before OnReview has set it.
        if (PlayerPrefs.GetInt("RateUs") == 0)
        {
            PlayerPrefs.SetInt("CallRU", 0);

        }
    }


}
