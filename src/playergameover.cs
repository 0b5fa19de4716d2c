/*
 * Ends the run as "Crashed" when a collider whose tag contains "hillwater" enters the trigger.
 */
using UnityEngine;

public class playergameover : MonoBehaviour {

	private void OnTriggerEnter (Collider collider)
	{
		if(collider.transform.tag.Contains("hillwater"))
		{
			PlayerPrefs.SetString("GameOver","Crashed");
			Application.LoadLevel("GameOver");
		}
	}
}
