using UnityEngine;

public class aeroplanecollisionscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any collision at all destroys this object, whatever it hit.
	/// </summary>
	void OnCollisionEnter (Collision col)
	{
		Destroy (gameObject);
	}
}
