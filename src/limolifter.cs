/*
 * Follows the same pattern for level 7: the limo follows the chain each frame, and a Player-tagged
 * trigger entry shows it, hides the marker under DropPints child 6, swaps the pointers and closes
 * Canvas panel 6 from cjainOn's l7chain hit.
 */
using UnityEngine;

public class limolifter : MonoBehaviour {

	public GameObject l7pointer1;
	public GameObject l7pointer;
	public GameObject limo;
	public GameObject chain;	
	public void Update ()
	{
		limo.transform.position = chain.transform.position;	
	}
	
	public void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.tag.Contains("Player"))
		{
			Debug.Log ("Collided With Car");
			limo.SetActive(true);
			GameObject.Find("DropPints").transform.GetChild(6).GetChild(0).gameObject.SetActive(false);
			
			l7pointer.SetActive(false);
			l7pointer1.SetActive(true);
			GameObject.Find("Canvas").transform.GetChild(6).gameObject.SetActive(false);
		}
	}
}
