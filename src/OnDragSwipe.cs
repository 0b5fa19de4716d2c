/*
 * Rotates a camera with a one-finger horizontal drag, and returns it to its rest orientation one
 * second after the finger lifts.
 */
using UnityEngine;
using System.Collections;

public class OnDragSwipe : MonoBehaviour {

    public GameObject cam;
    float rotationY;
    float rotationX;
    public float XrotationSpeed = .6f;
    public float YrotationSpeed = .6f;
	// Update is called once per frame
	void Update () {

        // Only single-touch input is handled; with two or more fingers the camera is left as it
        // is.
        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);
            // Handle finger movements based on TouchPhase
            switch (touch.phase)
            {
                case TouchPhase.Moved:
                    Debug.Log("touch.position.y" +touch.position.y);
                    Debug.Log("screen height" +Screen.height);

                    // Touch y is measured from the bottom of the screen, so a drag in the lowest
                    // third does not rotate; on a 1920-pixel-high screen, that means y at or below
                    // 640.
                    if(touch.position.y >Screen.height/3){

                        rotationX +=touch.deltaPosition.x*  XrotationSpeed;

                    }

                   

                    rotationY = Mathf.Clamp(rotationY, -3f, 12f);
                    // rotationY never changes in this class, so the pitch stays 0. Example at
                    // speed 0.6: a 100-pixel drag adds 60, which the clamp limits to 45 degrees.
                    rotationX = Mathf.Clamp(rotationX, -40f, 45f);
                    cam.transform.localEulerAngles = new Vector3(-rotationY, rotationX, 0);

                    
                break;
                case TouchPhase.Ended:
                    if (touch.position.y > Screen.height / 3){

                        StartCoroutine(CamMove(cam));
                    }
                break;
            }
        }
    }

    IEnumerator CamMove(GameObject cam){
        // Counts scaled time, so the reset waits while timeScale is 0.
        yield return new WaitForSeconds(1);
        cam.transform.localEulerAngles = new Vector3(0, 0, 0);

    }
}
