using UnityEngine;

/// <summary>
/// The host's part: the build's scenes in order, each with a builder that makes, in their plainest
/// form, the objects that its scripts look up (by name, children by index) or are wired to.
/// </summary>
public static class Scenes
{
    public static readonly (string name, System.Action build)[] Build =
    {
        ("MainMenu", BuildMainMenu),
        ("vehicleSelection", () => { }),
        ("LevelSelection", () => { }),
        ("GamePlay", () => { }),
        ("GameOver", () => { }),
    };

    static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        GameObject o = new GameObject(name);
        o.transform.SetParent(parent);
        o.SetActive(active);
        return o;
    }

    static void BuildMainMenu()
    {
        MainMenu menu = Make("MainMenu").AddComponent<MainMenu>();
        menu.exitDialog = Make("ExitDialog");
        menu.loadingImage = Make("LoadingImage");
        menu.removeAds = Make("RemoveAds");
    }
}
