/*
 * Main menu: sets up and shows the top banner, preloads an interstitial, opens an exit dialog with
 * an ad on the back key, and hides the remove-ads button once that purchase flag is stored.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{

    public GameObject exitDialog;

    public GameObject loadingImage;

    public GameObject removeAds;

    /// <summary>
    /// Static, so it stays true across scene loads after the first Awake.
    /// </summary>
    public static bool firstTime = false;

    void Awake() {
        MoPubAds.initBanner(MoPubAds._bannerAdUnitId, MoPubAdPosition.TopLeft);
        MoPubAds.loadAd(MoPubAds._interstitialOnSelectionId);
        if (!firstTime)
        {
            
            firstTime = true;
        }
        GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.MainMenu);
    
    
    }

    void Start()
    {
        exitDialog.SetActive(false);
        loadingImage.SetActive(false);



        MoPubAds.showBanner();
    }

    void Update()
    {

        // On Android, the back button arrives as KeyCode.Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
          
            MoPubAds.showAd(MoPubAds._interstitialOnSelectionId);
            exitDialog.SetActive(true);

           
          

        }

        // Checked every frame, so the button disappears as soon as the _RemoveAdPrefs key becomes
        // 1; a missing key reads as 0.
        if (PlayerPrefs.GetInt(MoPubAds._RemoveAdPrefs, 0) == 1 && removeAds.activeInHierarchy)
        {
            removeAds.SetActive(false);
        }
    }


    public void OnPlayClicked()
    {
        loadingImage.SetActive(true);
        
        Application.LoadLevel("vehicleSelection");
    }

  
    public void OnMoreApps()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
    }

    public void OnYes()
    {

            // Application.Quit has no effect when running in the Editor.
            Application.Quit();

    }

    public void OnNo()
    {
        exitDialog.SetActive(false);
    }


}
