using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void MenuShowsBannerHandlesBackKeyAndOpensVehicleSelection()
    {
        MainMenu menu = Find<MainMenu>("MainMenu");
        Host.Frame();
        Assert.False(menu.exitDialog.activeSelf);
        Assert.False(menu.loadingImage.activeSelf);

        Host.Press(KeyCode.Escape);
        Host.Frame();
        Assert.True(menu.exitDialog.activeSelf);
        menu.OnNo();
        Assert.False(menu.exitDialog.activeSelf);

        menu.OnPlayClicked();
        Assert.True(menu.loadingImage.activeSelf);
        Host.Frame();
        Assert.Equal("vehicleSelection", Application.loadedLevelName);
    }
}
