/*
 * Swaps between the outside camera and the set of gesture cameras, turning one side on and the
 * other off on each call.
 */
using UnityEngine;

public class camtoggle : MonoBehaviour {
	public GameObject camOutside;
	public GameObject[] GestureCam;
	public void SwitchCamera()
	{
		if (camOutside.activeSelf )
		{
			Debug.Log("Front Camera ON");
			for(int i=0; i<GestureCam.Length; i++)
			{
				GestureCam[i].SetActive(true);
			}
			
			camOutside.SetActive(false);
		}
		
		else
		{
			Debug.Log("Reverse Camera ON");
			// "Cam" is set to 1 only when switching back to the outside camera.
			PlayerPrefs.SetInt("Cam",1);
			for(int i=0; i<GestureCam.Length; i++)
			{
				GestureCam[i].SetActive(false);
			}
			
			camOutside.SetActive(true);
		}




	}
}
