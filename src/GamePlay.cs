/*
 * Runs a gameplay scene. On start it freezes time, reads the mode, level and vehicle from
 * PlayerPrefs, and activates the matching level object, vehicles, markers, cameras and objective
 * text. In level mode, each child of the level object is a task, taken in order. Update watches
 * the current task, switches on the next one once it is deactivated, and after the last task
 * records LevelComplete and ends the game after a delay. The dialog, pause, resume, restart and
 * menu handlers set Time.timeScale and enable or disable the TimerPerLevel component on this
 * GameObject.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;



public class GamePlay : MonoBehaviour
{
   

    /// <summary>
    /// Scene vehicles by index: 0 and 1 are the two player vehicles chosen by FreeModeCarID and
    /// placed per level, while 13, 15 and 16 are camera targets, so those levels need at least 17
    /// entries here.
    /// </summary>
    public Transform[] vehicles;

   

    public GameObject pausedialogue;

    public static VehicleControl vehicleControl;

    /// <summary>
    /// Level object picked in GetSelectedLevel; it stays null in free mode, which is what makes
    /// Update return early.
    /// </summary>
    private GameObject currentLevel;

    public GameObject objectiveDialog;
    public GameObject hint;

    public GameObject Plane;
    public GameObject Plane2;

    /// <summary>
    /// Marker objects whose position, and sometimes rotation, is copied onto vehicles, the
    /// ThirdPerson character or a drop point; each level uses its own indices, up to 22, so the
    /// array needs at least 23 entries.
    /// </summary>
    public GameObject[] EmptyObjects;

    /// <summary>
    /// Index of the task child of currentLevel now in progress; EnableNextTask moves it forward and
    /// writes it to PlayerPrefs as TaskID.
    /// </summary>
    public int currentTaskIndex;

   
    /// <summary>
    /// Set from LevelID in Start and only logged here.
    /// </summary>
    static int levelNumber;

  

   public int target;
   
    /// <summary>
    /// Static, so it keeps its value when the scene reloads; OnRestart puts it back to 4.
    /// </summary>
    public static int count = 4;

   

    /// <summary>
    /// Trucks switched on by truckcanvas: index 0 for FreeModeCarID 1 and index 1 for 2.
    /// </summary>
    public GameObject[] trucks;
    

    void Awake() {

        

        // Preloads the interstitial that OnRestart and gotoMainMenu show on leaving this scene,
        // and reports the gameplay view.
        MoPubAds.loadAd(MoPubAds._interstitialOnGpEndId);
        GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.GameOnVehicle);



    }

    void Start()
    {
       
        // Freezes physics and scaled time until OnObjectiveOK or OnhintOK sets the scale back to
        // 1.
        Time.timeScale = 0;
       
        MoPubAds.hideBanner();
        
        // FreeMode 1 only activates the chosen vehicle and leaves currentLevel null; any other
        // value reads LevelID and builds that level before activating the vehicle.
        if (PlayerPrefs.GetInt("FreeMode") == 1)
        {
            GetSelectedVehicle();
        }
        else {


            levelNumber = PlayerPrefs.GetInt("LevelID");
            Debug.Log("Level Number: " + levelNumber);

            GetSelectedLevel();
            GetSelectedVehicle();

         
        }


      
        
    }


    void Update() {

        // Runs each frame. Once the index reaches the child count, every task is done and the
        // level is marked complete. Example: a level with 3 tasks completes when currentTaskIndex
        // becomes 3. Free mode (FreeMode 1) sets up no level, so there are no tasks to follow.
        if (currentLevel == null)
        {
            return;
        }
        if (currentTaskIndex < currentLevel.transform.childCount)
        {
            EnableNextTask();

        }
        else {
            Debug.Log("Objective Complete");
          
            PlayerPrefs.SetString("GameOver", "LevelComplete");
           
            CallGameOver();
        }

    }

    /// <summary>
    /// Activates vehicles[0] for FreeModeCarID 1 and vehicles[1] for 2; any other value, including
    /// a missing key read as 0, activates neither.
    /// </summary>
    void GetSelectedVehicle() {
        if (PlayerPrefs.GetInt("FreeModeCarID") == 1) {
            vehicles[0].gameObject.SetActive(true);
                }

        if (PlayerPrefs.GetInt("FreeModeCarID") == 2)
        {
            vehicles[1].gameObject.SetActive(true);
           
        }


    }

    /// <summary>
    /// Truck setup used by levels 6 and 8. It enables the AudioSource on the selected vehicle under
    /// SelectionVehicle and shows the matching truck. It turns off the vehicle camera (GameCamera
    /// child 0) and aims the follow camera (child 1) at a fixed vehicles entry. Example:
    /// FreeModeCarID 2 enables the audio on SelectionVehicle child 0/1 and activates trucks[1], and
    /// the follow target becomes vehicles[16].
    /// </summary>
    public   void truckcanvas() {
        if (PlayerPrefs.GetInt("FreeModeCarID") == 1)
        {
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(0).gameObject.GetComponent<AudioSource>().enabled = true;
            trucks[0].SetActive(true);
            GameObject.Find("GameCamera").transform.GetChild(0).gameObject.SetActive(false);

            //Follow Camera
            GameObject followCam = GameObject.Find("GameCamera").transform.GetChild(1).gameObject;
            followCam.GetComponent<SmoothFollowCSharp>().target = vehicles[13].transform;
            followCam.SetActive(true);
        }

        if (PlayerPrefs.GetInt("FreeModeCarID") == 2)
        {
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(1).gameObject.GetComponent<AudioSource>().enabled = true;
            trucks[1].SetActive(true);
            GameObject.Find("GameCamera").transform.GetChild(0).gameObject.SetActive(false);

            //Follow Camera
            GameObject followCam = GameObject.Find("GameCamera").transform.GetChild(1).gameObject;
            followCam.GetComponent<SmoothFollowCSharp>().target = vehicles[16].transform;
            followCam.SetActive(true);
         
        }

    }
     
    /// <summary>
    /// Moves the first child of DropPints child 7 onto the position and rotation of
    /// EmptyObjects[21] when FreeModeCarID is 1 or 2; other values leave it in place.
    /// </summary>
    public void loadingjeep() {
        if (PlayerPrefs.GetInt("FreeModeCarID") == 1)
        {
            GameObject.Find("DropPints").transform.GetChild(7).GetChild(0).position = EmptyObjects[21].transform.position;
            GameObject.Find("DropPints").transform.GetChild(7).GetChild(0).eulerAngles = EmptyObjects[21].transform.eulerAngles;

        }

        if (PlayerPrefs.GetInt("FreeModeCarID") == 2)
        {
            GameObject.Find("DropPints").transform.GetChild(7).GetChild(0).position = EmptyObjects[21].transform.position;
            GameObject.Find("DropPints").transform.GetChild(7).GetChild(0).eulerAngles = EmptyObjects[21].transform.eulerAngles;

        }
    }
    /// <summary>
    /// Activates the child of Levels at index LevelID - 1 and its current task, then applies
    /// per-level setup for IDs 1 to 10. LevelID must lie between 1 and the child count of Levels,
    /// or GetChild fails; for example, LevelID 3 picks child 2. An ID above 10 that has a matching
    /// child gets only the level and its task, with no dialog or placement.
    /// </summary>
    public void GetSelectedLevel()
    {

       
        currentLevel = GameObject.Find("Levels").transform.GetChild(PlayerPrefs.GetInt("LevelID") - 1).gameObject;
        currentLevel.SetActive(true);
        // Starts the first task; EnableNextTask activates each later task as the previous one is
        // deactivated.
        currentLevel.transform.GetChild(currentTaskIndex).gameObject.SetActive(true);

        Debug.Log("currentTaskIndex" + currentTaskIndex);


        Debug.Log("selected level in function: " + PlayerPrefs.GetInt("LevelID"));


        // Each level branch shows the objective text, activates that level's drop point under
        // DropPints where it has one, and places the vehicles or the ThirdPerson character from
        // marker objects.
        if (PlayerPrefs.GetInt("LevelID") == 1)
        {
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Car";
            Debug.Log("Level One Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);
            // ThirdPerson child 0 is the object moved to a marker in other levels; here it keeps
            // its scene position.
            GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject.SetActive(true);
            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);

            GameObject.Find("Levels").transform.GetChild(0).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(0).GetChild(0).gameObject.SetActive(true);

            GameObject.Find("DropPints").transform.GetChild(0).gameObject.SetActive(true);

            // Level 1 places the two vehicles at the Plane and Plane2 objects instead of
            // EmptyObjects markers.
            vehicles[0].transform.position = Plane.transform.position;
            vehicles[1].transform.position = Plane2.transform.position;

        }

        if (PlayerPrefs.GetInt("LevelID") == 2)
        {
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Car";

            Debug.Log("Level Two Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);
            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);


            GameObject ThirdPerson = GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject ;
            ThirdPerson.SetActive(true);
            ThirdPerson.transform.position =EmptyObjects[4].transform.position;

            GameObject.Find("DropPints").transform.GetChild(1).gameObject.SetActive(true);

            GameObject.Find("Levels").transform.GetChild(1).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(1).GetChild(0).gameObject.SetActive(true);

            // Levels 2, 5, 7, 10 and 9 each switch on a different child of Helicopter: 0, 1, 2, 3
            // and 4 respectively.
            GameObject.Find("Helicopter").transform.GetChild(0).gameObject.SetActive(true);
        }


        if(PlayerPrefs.GetInt("LevelID") ==3){
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Car";
            Debug.Log("Level Three Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);

            GameObject.Find("DropPints").transform.GetChild(2).gameObject.SetActive(true);
            

            GameObject.Find("Levels").transform.GetChild(2).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(2).GetChild(0).gameObject.SetActive(true);

            vehicles[0].transform.position = EmptyObjects[0].transform.position;
            vehicles[1].transform.position = EmptyObjects[1].transform.position;

            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);
            GameObject ThirdPerson = GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject;
            ThirdPerson.SetActive(true);
               ThirdPerson.transform.position = EmptyObjects[2].transform.position;

        }


        if (PlayerPrefs.GetInt("LevelID") == 4)
        {
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Car";
            Debug.Log("Level Fpur Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);

            GameObject.Find("DropPints").transform.GetChild(3).gameObject.SetActive(true);

            GameObject.Find("Levels").transform.GetChild(3).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(3).GetChild(0).gameObject.SetActive(true);

            vehicles[0].transform.position = EmptyObjects[9].transform.position;
            vehicles[1].transform.position = EmptyObjects[10].transform.position;

            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);
            GameObject ThirdPerson = GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject;
            ThirdPerson.SetActive(true);
            ThirdPerson.transform.position = EmptyObjects[8].transform.position;

            // Clearing isKinematic hands both selection vehicles to physics, so forces and gravity
            // move them.
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(1).gameObject.GetComponent<Rigidbody>().isKinematic = false;

        }
        if (PlayerPrefs.GetInt("LevelID") == 5)
        {
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Jeep";
            Debug.Log("Level Five Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);

            GameObject.Find("DropPints").transform.GetChild(4).gameObject.SetActive(true);

            GameObject.Find("Levels").transform.GetChild(4).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(4).GetChild(0).gameObject.SetActive(true);

            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);
            GameObject ThirdPerson = GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject;
            ThirdPerson.SetActive(true);
            ThirdPerson.transform.position = EmptyObjects[5].transform.position;

            GameObject.Find("Helicopter").transform.GetChild(1).gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("LevelID") == 6)
        {

            Debug.Log("Level 6  Selected");
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Drive The Truck To Fuel Pump";

            // Relies on FreeModeCarID to pick the truck and the follow-camera target; this branch
            // activates neither a DropPints child nor Canvas child 2.
            truckcanvas();


            // The level object was already activated from LevelID above, so only its first task is
            // enabled here.
            GameObject.Find("Levels").transform.GetChild(5).GetChild(0).gameObject.SetActive(true);
            vehicles[0].transform.position = EmptyObjects[17].transform.position;
            vehicles[0].transform.eulerAngles = EmptyObjects[17].transform.eulerAngles;

            vehicles[1].transform.position = EmptyObjects[18].transform.position;
            vehicles[1].transform.eulerAngles = EmptyObjects[18].transform.eulerAngles;

            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(1).gameObject.GetComponent<Rigidbody>().isKinematic = false;


            // Releases children 0 and 2 of SelectionVehicle child 1 to physics as well.
            GameObject.Find("SelectionVehicle").transform.GetChild(1).GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
            GameObject.Find("SelectionVehicle").transform.GetChild(1).GetChild(2).gameObject.GetComponent<Rigidbody>().isKinematic = false;

            // Level 6 shows SelectionVehicle child 0/2, while level 8 hides it.
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(2).gameObject.SetActive(true);

            

        }
        if (PlayerPrefs.GetInt("LevelID") == 7)
        {
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Car";
            Debug.Log("Level Seven Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);


            GameObject.Find("DropPints").transform.GetChild(6).gameObject.SetActive(true);

            GameObject.Find("Levels").transform.GetChild(6).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(6).GetChild(0).gameObject.SetActive(true);

        
            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);
            GameObject ThirdPerson = GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject;
            ThirdPerson.SetActive(true);
            ThirdPerson.transform.position = EmptyObjects[6].transform.position;
            ThirdPerson.transform.eulerAngles = EmptyObjects[6].transform.eulerAngles;


            GameObject.Find("Helicopter").transform.GetChild(2).gameObject.SetActive(true);

        }
        if (PlayerPrefs.GetInt("LevelID") == 8)
        {

            Debug.Log("Level 8  Selected");
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Drive The Truck ";

            truckcanvas();


            GameObject.Find("Levels").transform.GetChild(7).GetChild(0).gameObject.SetActive(true);

            vehicles[0].transform.position = EmptyObjects[11].transform.position;
            vehicles[0].transform.eulerAngles = EmptyObjects[11].transform.eulerAngles;

            vehicles[1].transform.position = EmptyObjects[20].transform.position;
            vehicles[1].transform.eulerAngles = EmptyObjects[20].transform.eulerAngles;

            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(1).gameObject.GetComponent<Rigidbody>().isKinematic = false;


            GameObject.Find("SelectionVehicle").transform.GetChild(1).GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
            GameObject.Find("SelectionVehicle").transform.GetChild(1).GetChild(2).gameObject.GetComponent<Rigidbody>().isKinematic = false;

            GameObject.Find("SelectionVehicle").transform.GetChild(0).GetChild(2).gameObject.SetActive(false);

        }

        if (PlayerPrefs.GetInt("LevelID") == 9)
        {
            Debug.Log("Level 9  Selected");
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Drive The Car To Truck ";
            // Level 9 shows Canvas child 1/11 instead of the Canvas child 2 used by the car
            // levels.
            GameObject.Find("Canvas").transform.GetChild(1).GetChild(11).gameObject.SetActive(true);


            GameObject.Find("Levels").transform.GetChild(8).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(8).GetChild(0).gameObject.SetActive(true);

            GameObject.Find("DropPints").transform.GetChild(8).gameObject.SetActive(true);


            vehicles[0].transform.position = EmptyObjects[15].transform.position;
            vehicles[0].transform.eulerAngles = EmptyObjects[15].transform.eulerAngles;

            vehicles[1].transform.position = EmptyObjects[22].transform.position;
            vehicles[1].transform.eulerAngles = EmptyObjects[22].transform.eulerAngles;


            // Points the vehicle camera at vehicles[15] and turns it on, whereas truckcanvas turns
            // this camera off in favour of the follow camera.
            GameObject cam = GameObject.Find("GameCamera").transform.GetChild(0).gameObject;
            cam.GetComponent<EVP.VehicleCameraController>().target = vehicles[15].transform;
            cam.SetActive(true);

            GameObject.Find("Helicopter").transform.GetChild(4).gameObject.SetActive(true);

        }
        if (PlayerPrefs.GetInt("LevelID") == 10)
        {
            objectiveDialog.SetActive(true);
            objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Go To The Car";
            Debug.Log("Level ten Selected");
            GameObject.Find("Canvas").transform.GetChild(2).gameObject.SetActive(true);


            GameObject.Find("DropPints").transform.GetChild(9).gameObject.SetActive(true);

            GameObject.Find("Levels").transform.GetChild(9).gameObject.SetActive(true);
            GameObject.Find("Levels").transform.GetChild(9).GetChild(0).gameObject.SetActive(true);

            GameObject.Find("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);
            GameObject ThirdPerson = GameObject.Find("ThirdPerson").transform.GetChild(0).gameObject;
            ThirdPerson.SetActive(true);
            ThirdPerson.transform.position = EmptyObjects[7].transform.position;

            GameObject.Find("Helicopter").transform.GetChild(3).gameObject.SetActive(true);

        }
        
    }


    /// <summary>
    /// Checks the task at currentTaskIndex; the loop body runs once per call. A task counts as
    /// finished when its GameObject is no longer active; the index then advances and the next child
    /// is switched on. Example with 3 tasks: when child 0 goes inactive, the index becomes 1 and
    /// child 1 is activated. When child 2 goes inactive, the index becomes 3, nothing new is
    /// activated, and Update takes its completion branch on the next frame.
    /// </summary>
    void EnableNextTask()
    {
        for (int i = currentTaskIndex; i <= currentTaskIndex; i++)
        {
          

            if (currentTaskIndex < currentLevel.transform.childCount)
            {
                // Rewritten every frame while tasks remain; the stored value is the index before
                // any advance in this call.
                PlayerPrefs.SetInt("TaskID", currentTaskIndex);

                if (!currentLevel.transform.GetChild(i).gameObject.activeSelf)
                {
                    currentTaskIndex++;
                    if (currentTaskIndex < currentLevel.transform.childCount)
                    {
                        // i + 1 equals the new currentTaskIndex, so this activates exactly the
                        // task now being tracked.
                        currentLevel.transform.GetChild(i + 1).gameObject.SetActive(true);
                        Debug.Log("Second  Task in progress ");
                    }

                }


            }
            
        }
    }

    void CallGameOver()
    {

        // Delays the end of the level by 5 seconds.
        StartCoroutine(waitAndLoadGameOver(5));

    }

    /// <summary>
    /// WaitForSeconds counts scaled time, so the countdown stops while timeScale is 0. After it,
    /// FreeMode 2 loads the GameOver scene, FreeMode 1 only logs, and any other value does nothing.
    /// </summary>
    IEnumerator waitAndLoadGameOver(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        Debug.Log(PlayerPrefs.GetInt("FreeMode"));
        if (PlayerPrefs.GetInt("FreeMode") == 2){
            Application.LoadLevel("GameOver");
        }
        else if(PlayerPrefs.GetInt("FreeMode") == 1)
        {
            Debug.Log("no problem");
        }
    }
    public void pausedialog(){

        pausedialogue.SetActive(true);
        // TimerPerLevel on this GameObject and the AudioSource on GameCamera child 0 are switched
        // off along with time, and OnResume turns both back on.
        Time.timeScale = 0;

        this.GetComponent<TimerPerLevel>().enabled = false;

        GameObject CamCom = GameObject.Find("GameCamera").transform.GetChild(0).gameObject;
        CamCom.GetComponent<AudioSource>().enabled = false;
     
    } 
  
    public void OnResume()
    {
        pausedialogue.SetActive(false);
        this.GetComponent<TimerPerLevel>().enabled = true;

        GameObject CamCom = GameObject.Find("GameCamera").transform.GetChild(0).gameObject;
        CamCom.GetComponent<AudioSource>().enabled = true;

       Time.timeScale = 1;
       
    }

    public void OnRestart()
    {
        // Static fields survive a scene load, so count is reset before reloading; levelNumber is
        // set again by Start in level mode.
        count = 4;
        
        this.GetComponent<TimerPerLevel>().enabled = true;

        // Reloading runs Awake and Start again, and Start sets timeScale back to 0 until a dialog
        // is dismissed.
        UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay");
        
        MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
          
       
    }

    public void gotoMainMenu()
    {
        
        // timeScale is global and persists across scene loads, so it is reset here in case the
        // game was paused.
        Time.timeScale = 1;
        this.GetComponent<TimerPerLevel>().enabled = true;
        Application.LoadLevel("MainMenu");
        
        MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
        
      
    }
    
    
    /// <summary>
    /// Closes the objective dialog opened by GetSelectedLevel, restarts time that Start froze, and
    /// enables the level timer.
    /// </summary>
    public void OnObjectiveOK() {

        objectiveDialog.SetActive(false);
        Time.timeScale = 1;
        this.GetComponent<TimerPerLevel>().enabled = true;
    
    }
    /// <summary>
    /// Restarts time only; unlike OnObjectiveOK, it leaves TimerPerLevel as it is.
    /// </summary>
    public void OnhintOK() {

        hint.SetActive(false);
        Time.timeScale = 1;

    }
    
}
