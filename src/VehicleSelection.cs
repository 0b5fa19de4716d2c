using UnityEngine;
using UnityEngine.UI;

public class VehicleSelection : MonoBehaviour
{

    public void SelectVehicle(Button button)
    {
        // The button's name must be the vehicle number; GamePlay reads it as FreeModeCarID.
        PlayerPrefs.SetInt("FreeModeCarID", int.Parse(button.name));
        Application.LoadLevel("LevelSelection");
    }

    public void OnBack() {

        Application.LoadLevel("MainMenu");
    }
}
