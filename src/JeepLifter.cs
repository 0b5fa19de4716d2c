/*
 * Holds a jeep at a chain's position every frame; when a Player-tagged object enters this trigger,
 * it reveals the jeep, hides a drop point, swaps the pointer objects and hides Canvas child 5.
 */
using UnityEngine;

public class JeepLifter : MonoBehaviour
{
    public GameObject l5pointer1;
    public GameObject l5pointer; 
   

    public GameObject jeep;
    public GameObject chain;
    public void Update()
    {  
        jeep.transform.position = chain.transform.position;
    }

    public   void OnTriggerEnter(Collider collider)
    {
        // Contains is a substring match, so any tag that includes "Player" triggers this.
        if (collider.transform.tag.Contains("Player"))
        {
            Debug.Log("Collided With Car");
            jeep.SetActive(true);
            GameObject.Find("DropPints").transform.GetChild(4).GetChild(0).gameObject.SetActive(false);
            l5pointer.SetActive(false);
            l5pointer1.SetActive(true);
            GameObject.Find("Canvas").transform.GetChild(5).gameObject.SetActive(false);



        }
    }
}
