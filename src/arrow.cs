/*
 * Turns this object each frame to face the current task target. LevelID from PlayerPrefs picks one
 * of ten Transform arrays, and TaskID picks the entry within that array.
 */
using UnityEngine;

public class arrow : MonoBehaviour {

	public Transform[] target;
	public Transform[] target1;
	public Transform[] target2;
	public Transform[] target3;
	public Transform[] target4;
	public Transform[] target6;
	public Transform[] target9;
	public Transform[] target7;
	public Transform[] target8;
	public Transform[] target5;

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// LevelID minus one selects the array, so LevelID 1 uses target, LevelID 2 uses target1,
		// and LevelID n uses the array numbered n-1. For example, LevelID 7 gives 6 and faces
		// target6[TaskID]. Any other LevelID leaves the rotation unchanged.
		if(PlayerPrefs.GetInt("LevelID") - 1 == 0)
		{
			// TaskID must lie within the length of the chosen array.
			transform.LookAt(target[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 1)
		{
			transform.LookAt(target1[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 2)
		{
			transform.LookAt(target2[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 3)
		{
			transform.LookAt(target3[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 4)
		{
			transform.LookAt(target4[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 6)
		{
			transform.LookAt(target6[PlayerPrefs.GetInt("TaskID")]);
		}


		else if(PlayerPrefs.GetInt("LevelID") - 1 == 9)
		{
			transform.LookAt(target9[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 7)
		{
			transform.LookAt(target7[PlayerPrefs.GetInt("TaskID")]);
		}

		else if(PlayerPrefs.GetInt("LevelID") - 1 == 8)
		{
			Debug.Log("TaskId : "+PlayerPrefs.GetInt ("TaskID"));
			transform.LookAt(target8[PlayerPrefs.GetInt("TaskID")]);
		}
		else if(PlayerPrefs.GetInt("LevelID") - 1 == 5)
		{
			transform.LookAt(target5[PlayerPrefs.GetInt("TaskID")]);
		}
	}
}
