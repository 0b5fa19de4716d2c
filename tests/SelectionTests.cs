/*
 * Covers the vehicle and level pickers. Each stores the number taken from a button's name in
 * preferences and moves to the next scene, while Back returns to the previous one.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SelectionTests : GameTest
{
    [Fact]
    public void VehicleButtonStoresItsNumberAndOpensLevelSelection()
    {
        Open("vehicleSelection");
        VehicleSelection selection = Find<VehicleSelection>("VehicleSelection");
        // The button named 2 yields car 2, so the number is read from the button's name.
        selection.SelectVehicle(Find<Button>("2"));
        Assert.Equal(2, PlayerPrefs.GetInt("FreeModeCarID"));
        Host.Frame();
        Assert.Equal("LevelSelection", Application.loadedLevelName);

        Open("vehicleSelection");
        Find<VehicleSelection>("VehicleSelection").OnBack();
        Host.Frame();
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void LevelSelectionDefaultsToLevelOneStoresTheButtonAndOpensGamePlay()
    {
        PlayerPrefs.SetInt("LevelID", 6);
        // Opening the screen resets a stored LevelID of 6 to 1.
        Open("LevelSelection");
        Assert.Equal(1, PlayerPrefs.GetInt("LevelID"));
        LevelSelection selection = Find<LevelSelection>("LevelSelection");
        selection.SelectLevel(Find<Button>("7"));
        Assert.Equal(7, PlayerPrefs.GetInt("LevelID"));
        selection.okBtnClicked();
        Assert.False(selection.unlockedImage.activeSelf);

        selection.OnSelect();
        Assert.True(selection.loadingImage.activeSelf);
        Assert.Contains("MoPubAds.hideBanner", log.ToString());
        Host.Frame();
        Assert.Equal("GamePlay", Application.loadedLevelName);

        Open("LevelSelection");
        Find<LevelSelection>("LevelSelection").OnBack();
        Host.Frame();
        Assert.Equal("vehicleSelection", Application.loadedLevelName);
    }

    [Fact]
    public void LevelButtonWithoutANumberLogsTheExceptionAndKeepsTheLevel()
    {
        Open("LevelSelection");
        // LevelID is set after opening because opening resets it to 1, and the failed parse must
        // leave this 4 in place.
        PlayerPrefs.SetInt("LevelID", 4);
        GameObject back = new GameObject("Back");
        back.AddComponent<Button>();
        // SendMessage calls SelectLevel by name, and the test expects the parse failure to be
        // logged rather than thrown.
        GameObject.Find("LevelSelection").SendMessage("SelectLevel", back.GetComponent<Button>());
        Assert.Contains("Exception: System.FormatException", log.ToString());
        Assert.Equal(4, PlayerPrefs.GetInt("LevelID"));
        // Empties the captured log so the exception text matched above does not stay in it.
        log.GetStringBuilder().Clear();
    }
}
