// Stand-in for the analytics service: logs each view through Debug.Log and sends nothing.
using UnityEngine;

public enum GameAnalytics_Views
{
    MainMenu,
    LevelSelection,
    GameOnVehicle,
    GPGameOverScene
}

public class GoogleAnalytics
{
    public static GoogleAnalytics instance = new GoogleAnalytics();

    public void SendlogForView(GameAnalytics_Views view)
    {
        Debug.Log("GoogleAnalytics.SendlogForView " + view);
    }
}
