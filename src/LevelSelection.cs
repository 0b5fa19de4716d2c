/*
 * Level selection screen: shows an interstitial, stores the chosen level number in PlayerPrefs as
 * LevelID, and loads the GamePlay scene, where GetSelectedLevel reads that key.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSelection : MonoBehaviour
{
 
    public GameObject unlockedImage;
    public GameObject loadingImage;



    void Awake() {
        GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.LevelSelection);
        
        MoPubAds.loadAd(MoPubAds._interstitialOnSelectionId);
     

    }

    void Start()
    {
        MoPubAds.showAd(MoPubAds._interstitialOnSelectionId);
        // Defaults to level 1, so GamePlay gets a valid LevelID even if no level button is
        // pressed.
        PlayerPrefs.SetInt("LevelID", 1);
        
    }

    public void SelectLevel(Button button)
    {
        // The button's GameObject name must be an integer such as "3"; otherwise int.Parse throws.
        PlayerPrefs.SetInt("LevelID", int.Parse(button.name));
     
   

    }
    public void okBtnClicked()
    {
        unlockedImage.SetActive(false);
    }

    public void OnBack() {
       
        Application.LoadLevel("vehicleSelection");
    }

    public void OnSelect() {
        loadingImage.SetActive(true);
       
       
                   
        MoPubAds.hideBanner();
        Application.LoadLevel("GamePlay");
       
    }
}
