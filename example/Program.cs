using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Host.Boot(Scenes.Build);
        Host.Frame();
    }
}
