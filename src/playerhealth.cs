/*
 * Removes one heart per hit from a Stone or TrafficCar, using the shared GamePlay.count as the
 * index of the heart to hide. It loads the GameOver scene with the reason "Crashed" once the count
 * drops below zero.
 */
using UnityEngine;
using System.Collections;

public class playerhealth : MonoBehaviour {

	public GameObject[] hearts;
	bool flag ;
	public int counter = 5;
	void Start () 
	{
	
	}
	IEnumerator Delay(float waittime)
	{
		yield return new WaitForSeconds(waittime);
	}
	public void OnCollisionEnter (Collision collision)
	{
		flag = true;
		Debug.Log ("I am colliding");
			 Debug.Log (GamePlay.count);
		if (collision.gameObject .tag .Equals ("Stone") || collision.gameObject.tag.Equals("TrafficCar")) 
		{
			// For example, with a count of 0 the first heart is hidden, the count becomes -1 and
			// the game ends.
			hearts [GamePlay.count].SetActive (false);
			StartCoroutine (Delay (5));
			GamePlay.count -= 1;
			if (GamePlay.count < 0) 
			{
				PlayerPrefs.SetString("GameOver","Crashed");
				gameover ();
			}
		}
	}
	void gameover ()
	{
		Application.LoadLevel("GameOver");
	}
}
