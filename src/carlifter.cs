/*
 * Keeps the car pinned to the chain every frame. When a Player-tagged collider enters the trigger,
 * it shows the car, swaps the level pointers and hides the Canvas panel that cjainOn opens on a
 * Chain hit.
 */
using UnityEngine;

public class carlifter : MonoBehaviour {

	public GameObject l2pointer1;
	public GameObject l2pointer;
	public GameObject car;
	public GameObject chain;
	
	// Update is called once per frame
	public void Update ()
	{
		// This also runs while the car is inactive, so the car appears at the chain's position
		// when it is shown.
		car.transform.position = chain.transform.position;

		
	}

	public void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.tag.Contains("Player"))
		{
			Debug.Log ("Collided With Car");
			car.SetActive(true);
			GameObject.Find("DropPints").transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
			l2pointer.SetActive(false);
			l2pointer1.SetActive(true);
			GameObject.Find("Canvas").transform.GetChild(4).gameObject.SetActive(false);
			
		}
	}

}
