/*
 * Reacts to chain colliders entering the trigger: each chain tag opens one Canvas panel and hides
 * one Helicopter child. The public methods activate the chain or chord objects. The lifter scripts
 * close the panels opened here when the player reaches them.
 */
using UnityEngine;

public class cjainOn : MonoBehaviour {

	public GameObject chain,Chord,ChordChain,leveltenchain, levelnine;
	public void OnTriggerEnter(Collider collider)
	{
		// Each tag check is a separate if and uses a case-sensitive Contains, so "Chain" does not
		// match lowercase tags such as "l5chain". The pairings are: Chain opens panel 4 and hides
		// child 0, l5chain opens 5 and hides 1, l7chain opens 6 and hides 2, l10chain opens 7 and
		// hides 3, and l9chain opens 8 and hides 4.
		if(collider.transform.tag.Contains("Chain"))
		{
			Debug.Log ("Collided With Chain");
			GameObject.Find("Canvas").transform.GetChild(4).gameObject.SetActive(true);

			GameObject.Find("Helicopter").transform.GetChild(0).gameObject.SetActive(false);
			
		}
		if(collider.transform.tag.Contains("l5chain"))
		{
			Debug.Log ("Collided With Chain");
			GameObject.Find("Canvas").transform.GetChild(5).gameObject.SetActive(true);

			GameObject.Find("Helicopter").transform.GetChild(1).gameObject.SetActive(false);

		}
		if(collider.transform.tag.Contains("l7chain"))
		{
			Debug.Log ("Collided With Chain");
			GameObject.Find("Canvas").transform.GetChild(6).gameObject.SetActive(true);
			
			GameObject.Find("Helicopter").transform.GetChild(2).gameObject.SetActive(false);
			
		}
		if(collider.transform.tag.Contains("l10chain"))
		{
			Debug.Log ("Collided With Chain");
			GameObject.Find("Canvas").transform.GetChild(7).gameObject.SetActive(true);
			
			GameObject.Find("Helicopter").transform.GetChild(3).gameObject.SetActive(false);
			
		}
		if(collider.transform.tag.Contains("l9chain"))
		{
			Debug.Log ("Collided With Chain");
			GameObject.Find("Canvas").transform.GetChild(8).gameObject.SetActive(true);
			
			GameObject.Find("Helicopter").transform.GetChild(4).gameObject.SetActive(false);

			
		}
	}
	public void chainOpen()
	{
		chain.SetActive(true);
	}

	public void chordOpen()
	{
		Chord.SetActive(true);
	}
	public void chordchainOpen()
	{
		ChordChain.SetActive(true);
	}

	public void leveltenchord()
	{
		leveltenchain.SetActive(true);
		// Closes the same panel 7 that an l10chain hit opens and that leveltenlifter also hides.
		GameObject.Find("Canvas").transform.GetChild(7).gameObject.SetActive(false);
	}
	public void levelninechain ()
	{
		levelnine.SetActive(true);
	}
	
}
