/*
 * Pins the car to the chain each frame. When a Player-tagged collider enters, it shows the car,
 * hides the marker under DropPints child 8 and a SelectionVehicle child, swaps the level 9
 * pointers and closes Canvas panel 8, the one cjainOn opens on an l9chain hit.
 */
using UnityEngine;

public class level9lifter : MonoBehaviour {

	public GameObject l9pointer;
	public GameObject l9pointer1;
	public GameObject car;
	public GameObject chain;
	
	public void Update ()
	{
		car.transform.position = chain.transform.position;
		
		
	}
	
	public void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.tag.Contains("Player"))
		{
			Debug.Log ("Collided With Car");
			car.SetActive(true);
			GameObject.Find("DropPints").transform.GetChild(8).GetChild(0).gameObject.SetActive(false);
			GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(false);
			l9pointer.SetActive(false);
			l9pointer1.SetActive(true);
			GameObject.Find("Canvas").transform.GetChild(8).gameObject.SetActive(false);
			
		}
	}
}
