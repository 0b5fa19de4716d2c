/*
 * Drives the main menu through frames and its button handlers. It checks the dialogs, the loading
 * image, the ad calls recorded in the shared log, and which level each button leads to.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void MenuShowsBannerHandlesBackKeyAndOpensVehicleSelection()
    {
        MainMenu menu = Find<MainMenu>("MainMenu");
        Host.Frame();
        Assert.Contains("MoPubAds.showBanner", log.ToString());
        Assert.False(menu.exitDialog.activeSelf);
        Assert.False(menu.loadingImage.activeSelf);

        // Escape opens the exit dialog, and the test expects an ad call to be logged with it.
        Host.Press(KeyCode.Escape);
        Host.Frame();
        Assert.True(menu.exitDialog.activeSelf);
        Assert.Contains("MoPubAds.showAd", log.ToString());
        menu.OnNo();
        Assert.False(menu.exitDialog.activeSelf);

        menu.OnPlayClicked();
        Assert.True(menu.loadingImage.activeSelf);
        Host.Frame();
        Assert.Equal("vehicleSelection", Application.loadedLevelName);
    }

    [Fact]
    public void YesQuitsMoreAppsOpensTheStoreAndRemoveAdsHidesOnceBought()
    {
        MainMenu menu = Find<MainMenu>("MainMenu");
        Host.Frame();
        Assert.True(menu.removeAds.activeSelf);
        // Setting the purchase flag and advancing one frame hides the button, without reopening
        // the menu.
        PlayerPrefs.SetInt(MoPubAds._RemoveAdPrefs, 1);
        Host.Frame();
        Assert.False(menu.removeAds.activeSelf);

        menu.OnMoreApps();
        Assert.Contains("Application.OpenURL https://play.google.com/store/apps/developer", log.ToString());
        menu.OnYes();
        Assert.Contains("Application.Quit", log.ToString());
    }
}
