/*
 * Handles the in-level menus. At start it fills the objective dialog for the saved LevelID, stores
 * FreeMode 2 for runs that are not in free mode, and sets Time.timeScale to 0, which also halts
 * TimerPerLevel's countdown. Its buttons then toggle the pause dialog, close the objective and
 * hint panels, reload the level or load the selection scenes.
 */
using UnityEngine;
using UnityEngine.UI;
/*Script Summary: 
 * Show the objective of the Level
 * Pause and Resume
 * Restart the Level
 * Close objective and hint dialogs
 *	Back to Level Selection
 * Go to Car Selection
*/
public class UIManager : MonoBehaviour {

	public Transform[] busses;
	public GameObject pausedialogue;
	public GameObject MAINCAMERA;
	public GameObject objectiveDialog;
	public GameObject[] MainVhecileCamera;
	void Awake () {

	}

	void start () {

		ShowObjective(PlayerPrefs.GetInt("LevelID"));
		if(PlayerPrefs.GetInt("FreeMode") == 1)
		{

					objectiveDialog.SetActive(false);
		}
		else
		{
			PlayerPrefs.SetInt("FreeMode",2);
			ShowObjective(PlayerPrefs.GetInt("LevelID"));
		}
		Time.timeScale = 0.0f;
	}
	public void pausedialog()
	{
		// Only activates the dialog and leaves Time.timeScale as it is.
		pausedialogue.SetActive (true);

	}
	public void OnResume()
	{
		pausedialogue.SetActive(false);
	}
	public void OnRestart()
	{
		Debug.Log ("into Restart");
		Debug.Log ("Ads value:" + PlayerPrefs.GetInt ("Ads"));
		// Reloading the current scene runs TimerPerLevel.Start again, which resets the countdown
		// to 500.
		Application.LoadLevel (Application.loadedLevel);

	}
	
	void ShowObjective(int levelID)
	{
		Debug.Log("Into Objective");
		// The text goes into the Text on the first child of the dialog's first child. Level IDs
		// outside 1 to 10 match no case and leave the text as it was.
		switch(levelID)
		{
		case 1:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "REFUEL BUS FROM PETROL PUMP.";
			break;
		case 2:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TO THE PARKING SPOT.";
			break;
		case 3:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TO THE PARKING SPOT WHILE FOLLOWING ALL " +
				" RULES.";
			break;

		case 4:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TRANSPORTER TO THE PARKING SPOT.";
			break;

		case 5:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE FUEL BUS TO THE PETROL PUMP PARKING SPOT.";
			break;

		case 6:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE LOADER BUS TO THE " +" OFFICE BUILDING SPOT.";
			break;

		case 7:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TO REFUEL STATION, THEN DRIVE TO RIGHT "+ "PARKING SPOT.";
			break;

		case 8:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TO TYRE SHOP, THEN DRIVE CAR TRANSPORTER TO "+"SHOW ROOM SPOT.";
			break;

		case 9:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TO DUMPING SPOT, THEN DRIVE CAR TRANSPORTER TO "+"PARKING SPOT.";
			break;

		case 10:
			objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "DRIVE BUS TO REFUEL STATION, THEN PARK BUS LOADER AT "+"PARKING SPOT.";
			break;

		}
	}

	//Menu function to turn off objectives fromm canvass
	public void OnObjectiveOK()
	{
		// GameObject.Find only returns active objects, so both lookups need the objective panel to
		// still be showing when the button is pressed.
		GameObject.Find("OK").transform.parent.gameObject.SetActive(false);
		GameObject.Find("ObjectiveImage").SetActive(false);
	}

	public void OnHintOK()
	{
		// The same rule applies here: the "Hint" object must be active to be found.
		GameObject.Find("Hint").SetActive(false);
	}
	
	public void gotoMainMenu()
	{
		Application.LoadLevel("LevelSelection");
	}


	public void carselect()
	{
		
		Application.LoadLevel ("vehicleSelection");
	}

}
