/*
 * Pins the carried object to the chain each frame. On a Player-tagged trigger entry, it shows the
 * object, hides the marker under DropPints child 9, swaps the level 10 pointers and closes Canvas
 * panel 7, which cjainOn opens on an l10chain hit.
 */
using UnityEngine;

public class leveltenlifter : MonoBehaviour {

	public GameObject l10pointer1;
	public GameObject l10pointer;
	public GameObject levelten;
	public GameObject chain;
	public void Update ()
	{
		levelten.transform.position = chain.transform.position;
		
		
	}
	
	public void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.tag.Contains("Player"))
		{
			Debug.Log ("Collided With Car");
			levelten.SetActive(true);
			GameObject.Find("DropPints").transform.GetChild(9).GetChild(0).gameObject.SetActive(false);
			l10pointer.SetActive(false);
			l10pointer1.SetActive(true);
			GameObject.Find("Canvas").transform.GetChild(7).gameObject.SetActive(false);
			
		}
	}
}
