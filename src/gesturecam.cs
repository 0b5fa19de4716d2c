/*
 * Works like camtoggle, but also shows the back mirror together with the gesture cameras and hides
 * it with them when the outside camera comes back.
 */
using UnityEngine;

public class gesturecam : MonoBehaviour {
	public GameObject camOutside;
	public GameObject backmirror;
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
			
			backmirror.SetActive(true);
			camOutside.SetActive(false);
		}
		
		else
		{
			backmirror.SetActive(false);
			Debug.Log("Reverse Camera ON");
			// "Cam" is written only on the switch back to the outside camera.
			PlayerPrefs.SetInt("Cam",1);
			for(int i=0; i<GestureCam.Length; i++)
			{
				GestureCam[i].SetActive(false);
			}
			
			camOutside.SetActive(true);
		}
		
		
		
		
	}

}
