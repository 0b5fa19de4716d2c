/*
 * Runs a staged mission flow driven by trigger contacts. When a tagged marker touches this
 * object's trigger, OnTriggerEnter matches the tag text and either shows a sitter object, advances
 * a stage, or ends the round by storing an outcome in PlayerPrefs and loading the GameOver scene.
 * Advancing a stage swaps which scene objects are active, rewrites the objective dialog, sets the
 * time scale to zero and repoints cameras. For seven marker tags the transition is left to a
 * public level method, which also hides the sitter; OnTriggerExit hides it when the marker is
 * left. Every scene object is reached by name and child index, so the hierarchy order is part of
 * the contract.
 */
using UnityEngine;

using UnityEngine.UI;


/// <summary>
/// The same object must carry a Rigidbody, because several branches fetch it with GetComponent and
/// use it directly. None of the public fields is null-checked, so each one must be assigned before
/// any branch that uses it runs.
/// </summary>
public class targetdetection : MonoBehaviour {

	/// <summary>
	/// Supplies the vehicles and EmptyObjects arrays and the truckcanvas and loadingjeep calls. The
	/// highest indices used are vehicles[17] and EmptyObjects[19], so the arrays need at least 18
	/// and 20 entries.
	/// </summary>
	public GamePlay gameplay;

	/// <summary>
	/// Shown by every non-ending branch and by every public level method. Its first child's first
	/// child must carry a UI Text, which each of them overwrites with the next instruction. Nothing
	/// in this class hides it again.
	/// </summary>
	public GameObject objectiveDialog;

	/// <summary>
	/// One object per marker tag ending in Tone that has a public level method. OnTriggerEnter
	/// shows it, and both OnTriggerExit and the matching level method hide it.
	/// </summary>
	public GameObject Lonesitter,Ltwositter,Lfivesitter,LthreeSitterOne,LsevenSitter,LtenSitter,LfourSitter;


	/// <summary>
	/// Unity calls this when another collider enters a trigger involving this object. Tags are
	/// tested with string.Contains, a case-sensitive substring test. The if blocks are independent,
	/// with no else between them, so a tag holding more than one of these strings runs every
	/// matching block in source order. Most stage blocks share one shape: show the dialog with new
	/// text, set the time scale to zero, turn child k of a Levels entry off and child k+1 on, then
	/// adjust the Canvas panels, the DropPints markers and the camera.
	/// </summary>
	void OnTriggerEnter (Collider collider)
	{


		// Only reveals the sitter. The transition itself is done by levelOne.
		if (collider.transform.tag.Contains ("LoneTone")) {


			Lonesitter.SetActive (true);

		}
		// Ends the round with the LevelComplete outcome. Every other branch that calls LoadLevel
		// follows the same three steps.
		if (collider.transform.tag.Contains ("LoneTtwo")) {

			Debug.Log ("Collided with tags");
			// Written before the scene change because PlayerPrefs values survive a scene load,
			// while this component's fields do not.
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			// The method does not return here, so the remaining tag checks in this call still run.
			Application.LoadLevel ("GameOver");

		}

		// Reveals Ltwositter, which LevelTwo or OnTriggerExit hides again.
		if (collider.transform.tag.Contains ("LtwoTone")) {

			Ltwositter.SetActive (true);

		}


		// Steps the stages under Levels child 1 from child 1 to child 2. It also swaps Canvas
		// child 1 for Canvas child 3 and shows the DropPints child 1 child 1 marker.
		if (collider.transform.tag.Contains ("LtwoTtwo")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Helicopter and Pick The Parked Car";
			// Freezes physics and time-scaled updates. No code in this class sets the time scale
			// back above zero.
			Time.timeScale = 0;


			// Toggled objects are reached by child index from a named parent, because
			// GameObject.Find only returns active objects, while GetChild also reaches inactive
			// children. The parents Canvas, Levels, DropPints and the others must themselves be
			// active.
			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (1).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("Levels").transform.GetChild (1).GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("DropPints").transform.GetChild (1).GetChild (1).gameObject.SetActive (true);

			// Deactivates the whole GameObject that holds the main camera's controller.
			// Camera.main only returns enabled cameras tagged MainCamera, so from then on it no
			// longer returns this one.
			Camera.main.GetComponent<EVP.VehicleCameraController> ().gameObject.SetActive (false);

			// A kinematic body is no longer moved by forces or collisions, so this object stops
			// being pushed by physics.
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;

		}


		// Ends the round with LevelComplete, in the same way as the LoneTtwo branch.
		if (collider.transform.tag.Contains ("LtwoTthree")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}


		// Reveals LthreeSitterOne, which LevelThreeTone hides.
		if (collider.transform.tag.Contains ("LthreeTone")) {

			LthreeSitterOne.SetActive (true);

		}


		// Steps the stages under Levels child 2 from child 1 to child 2 and switches to the
		// ThirdPerson objects. GameCamera's first child goes off, Canvas child 1 is swapped for
		// Canvas child 2, and both ThirdPerson children come on.
		if (collider.transform.tag.Contains ("LthreeTtwo")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Go To The Next Car";
			Time.timeScale = 0;

			GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("Levels").transform.GetChild (2).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("Levels").transform.GetChild (2).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (2).GetChild (1).gameObject.SetActive (true);

			GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);

			// Taken through its parent because it may still be inactive. It is activated first and
			// then placed on the EmptyObjects[3] spawn.
			GameObject tp = GameObject.Find ("ThirdPerson").transform.GetChild (0).gameObject;

			tp.SetActive (true);

			// Only the position is copied; the rotation keeps whatever value it had.
			tp.transform.position = gameplay.EmptyObjects [3].transform.position;
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;

		}



		// Undoes the ThirdPerson setup from LthreeTtwo. Both ThirdPerson children and Canvas child
		// 2 go off, Canvas child 1 comes back on together with its child 4, and the stages step
		// from child 2 to child 3.
		if (collider.transform.tag.Contains ("LthreeTthree")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car to Transporter Truck";
			Time.timeScale = 0;

			GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

			GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);


			GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (true);


			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (4).gameObject.SetActive (true);


			GameObject.Find ("Levels").transform.GetChild (2).GetChild (2).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (2).GetChild (3).gameObject.SetActive (true);


			GameObject.Find ("DropPints").transform.GetChild (2).GetChild (1).gameObject.SetActive (true);



			// The controller is aimed at vehicles[7] before its object is activated, so the target
			// is already set when it becomes active.
			GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
			gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[7].transform;
			gc.SetActive (true);

		}



		// Ends the round with LevelComplete.
		if (collider.transform.tag.Contains ("LthreeTfour")) {

			Debug.Log ("Collided with tags");

			PlayerPrefs.SetString ("GameOver", "LevelComplete");

			Application.LoadLevel ("GameOver");

		}


		// Reveals Lfivesitter, which levelfive hides.
		if (collider.transform.tag.Contains ("LfiveTone")) {

			Lfivesitter.SetActive (true);

		}


		// Steps the stages under Levels child 4 from child 1 to child 2, swaps Canvas child 1 for
		// Canvas child 3 and turns off the game camera object.
		if (collider.transform.tag.Contains ("LfiveTtwo")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Helicopter To Parked Jeep";
			Time.timeScale = 0;

			GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (false);


			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("Levels").transform.GetChild (4).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("Levels").transform.GetChild (4).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (4).GetChild (1).gameObject.SetActive (true);

			// Freezes and silences DropPints child 4 child 0. The kinematic flag stops physics
			// moving it, and disabling the AudioSource component stops its playback.
			GameObject.Find ("DropPints").transform.GetChild (4).GetChild (0).GetComponent<Rigidbody>().isKinematic = true;
			GameObject.Find ("DropPints").transform.GetChild (4).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;

		}


		if (collider.transform.tag.Contains ("LfiveTthree")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}

		// Reveals LsevenSitter, which levelseven hides.
		if (collider.transform.tag.Contains ("lsevenTone")) {

			LsevenSitter.SetActive (true);

		}


		// Same shape as the LfiveTtwo branch, applied to Levels child 6 and DropPints child 6, but
		// no marker rigidbody or audio is changed.
		if (collider.transform.tag.Contains ("lsevenTtwo")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Helicopter to Parked Car";
			Time.timeScale = 0;
			GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (true);

			GameObject.Find ("Levels").transform.GetChild (6).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("Levels").transform.GetChild (6).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (6).GetChild (1).gameObject.SetActive (true);

		}



		// Ends the round with LevelComplete.
		if (collider.transform.tag.Contains ("lsevenTthree")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");


		}

		// Reveals LtenSitter, which levelten hides.
		if (collider.transform.tag.Contains ("ltenTone")) {

			LtenSitter.SetActive (true);

		}



		// Same shape as the lsevenTtwo branch, applied to Levels child 9 and DropPints child 9.
		if (collider.transform.tag.Contains ("ltenTtwo")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive HeliCopter to Parked Car";
			Time.timeScale = 0;

			GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("Levels").transform.GetChild (9).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("Levels").transform.GetChild (9).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (1).gameObject.SetActive (true);

		}



		// Returns from Canvas child 3 to Canvas child 1 and shows its child 8. It steps the stages
		// under Levels child 9 from child 2 to child 3 and moves the active marker under DropPints
		// child 9 from child 1 to child 2.
		if (collider.transform.tag.Contains ("ltenTthree")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car to Petrolpump";
			Time.timeScale = 0;


			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (true);

			GameObject.Find ("Levels").transform.GetChild (9).GetChild (2).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (8).gameObject.SetActive (true);



			GameObject.Find ("Levels").transform.GetChild (9).GetChild (3).gameObject.SetActive (true);

			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (2).gameObject.SetActive (true);


			// Here the camera object is activated before it is fetched again and aimed at
			// vehicles[11]. In the other retargeting blocks the target is set first and the object
			// activated afterwards.
			GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (true);

			GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
			gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[11].transform;

		}


		// Steps the stages under Levels child 9 from child 3 to child 4. Within DropPints child 9
		// child 2, its child 0 is turned off and its child 1 on.
		if (collider.transform.tag.Contains ("ltenTfour")) {

			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car to Tuckshop";
			Time.timeScale = 0;

	

			GameObject.Find ("Levels").transform.GetChild (9).GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (9).GetChild (4).gameObject.SetActive (true);

			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (2).GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("DropPints").transform.GetChild (9).GetChild (2).GetChild (1).gameObject.SetActive (true);


			// Overwrites the static timer with 500 rather than adding to it, so any time left
			// before this point is replaced.
			TimerPerLevel.time = 500;

			Debug.Log ("Timer Filled");
		}

		// Ends the round with LevelComplete.
		if (collider.transform.tag.Contains ("ltenTfive")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}


		// The only branch that writes Crashed. A tag containing hillwater ends the round this way
		// at any stage.
		if (collider.transform.tag.Contains ("hillwater")) {

			PlayerPrefs.SetString ("GameOver", "Crashed");
			Application.LoadLevel ("GameOver");

		}

		// Reveals LfourSitter, which levelfour hides.
		if (collider.transform.tag.Contains ("lfourTone")) {

			LfourSitter.SetActive (true);

		}


		// Makes this object kinematic and steps the stages under Levels child 3 from child 1 to
		// child 2. It keeps Canvas child 1 on but hides its child 9, which levelfour showed. It
		// then turns on two SelectionVehicle sub-objects, hides SelectionVehicle child 0 child 2
		// and hands two SelectionVehicle bodies back to physics.
		if (collider.transform.tag.Contains ("lfourTtwo")) {
			Debug.Log ("Collided");
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Truck To Parking";
			Time.timeScale = 0;

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (9).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (3).GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("Levels").transform.GetChild (3).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (3).GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (2).gameObject.GetComponent<Rigidbody>().isKinematic = false;

			// The marker was deactivated above, but the disabled AudioSource flag stays set if the
			// marker is shown again later.
			GameObject.Find ("DropPints").transform.GetChild (3).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;



			// Called after every object change above, so it runs against the updated hierarchy.
			gameplay.truckcanvas ();

		}



		if (collider.transform.tag.Contains ("lfourTthree")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}

		// This first marker has no sitter or public method and performs its transition directly.
		// It steps the stages under Levels child 7 from child 0 to child 1, hides Canvas child 0,
		// shows Canvas child 1 child 10 and the whole of DropPints child 7, and aims the game
		// camera at vehicles[14].
		if (collider.transform.tag.Contains ("leightTone")) {
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Jeep To Truck";
			Time.timeScale = 0;

			// Moved while still inactive and activated on the next line, so it first appears at
			// the EmptyObjects[12] spawn. Only the position is copied.
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).position = gameplay.EmptyObjects [12].transform.position;

			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("Canvas").transform.GetChild (0).gameObject.SetActive (false);


			GameObject.Find ("Levels").transform.GetChild (7).GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (7).GetChild (1).gameObject.SetActive (true);

			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (10).gameObject.SetActive (true);


      	GameObject.Find ("DropPints").transform.GetChild(7).gameObject.SetActive(true);


			GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
			gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[14].transform;
			gc.SetActive (true);

		}



		// Steps the stages under Levels child 7 from child 1 to child 2 and swaps Canvas child 1
		// for Canvas child 0. It hides DropPints child 7 entirely, releases four SelectionVehicle
		// bodies to physics, and deactivates SelectionVehicle child 0 child 2, the object that
		// leightTone placed and showed.
		if (collider.transform.tag.Contains ("leightTtwo")) {
			Debug.Log ("Inot here ");
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			objectiveDialog.SetActive (true);
			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive The Truck  To Pump";
			Time.timeScale = 0;



			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (0).gameObject.SetActive (true);
			// Runs after the Canvas swap, before the level and vehicle changes below it.
			gameplay.truckcanvas ();


			GameObject.Find ("Levels").transform.GetChild (7).GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (7).GetChild (2).gameObject.SetActive (true);


			GameObject.Find ("DropPints").transform.GetChild(7).gameObject.SetActive(false);
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (1).gameObject.GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (2).GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (7).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;

		}

		// Reverses much of leightTtwo. Canvas child 0 goes off and Canvas child 1 on, DropPints
		// child 7 is shown again, the stages step from child 2 to child 3, and the camera goes
		// back to vehicles[14].
		if (collider.transform.tag.Contains ("leightTthree")) {

			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Jeep to Pump";
			Time.timeScale = 0;


			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (1).GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetChild (2).gameObject.SetActive (false);


			// Both position and rotation are copied from EmptyObjects[14], and this happens before
			// gameplay.loadingjeep runs.
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).position = gameplay.EmptyObjects [14].transform.position;
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).eulerAngles = gameplay.EmptyObjects [14].transform.eulerAngles;
			gameplay.loadingjeep();
			// Lets physics move the DropPints child 7 child 0 body again.
			GameObject.Find ("DropPints").transform.GetChild (7).GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;





			GameObject.Find ("Canvas").transform.GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("Levels").transform.GetChild (7).GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (7).GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (10).gameObject.SetActive (true);

			GameObject.Find ("DropPints").transform.GetChild(7).gameObject.SetActive(true);


			GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
			gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[14].transform;
			gc.SetActive (true);


		// Mutes the two SelectionVehicle sources and re-enables the DropPints child 7 child 0
		// source, the one that leightTtwo disabled.
		GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;
			GameObject.Find ("DropPints").transform.GetChild (7).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = true;


		}



		// Sets the timer to 800 before showing the dialog, then steps the stages under Levels
		// child 7 from child 3 to child 4. No body or camera is changed here.
		if (collider.transform.tag.Contains ("leightTfour")) {

			TimerPerLevel.time = 800;
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Jeep to Parking";
			Time.timeScale = 0;

			GameObject.Find ("Levels").transform.GetChild (7).GetChild (3).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (7).GetChild (4).gameObject.SetActive (true);

		}


		// Ends the round with LevelComplete.
		if (collider.transform.tag.Contains ("leightTfive")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}


		// Another first marker with no sitter. It makes this object kinematic and steps the stages
		// under Levels child 8 from child 0 to child 1. It releases the same four SelectionVehicle
		// bodies that lsixTtwo freezes, shows two of their sub-objects, and hides SelectionVehicle
		// child 0 child 2 and the DropPints child 8 child 0 marker. Finally it activates
		// TruckStopers child 1.
		if (collider.transform.tag.Contains ("lnineTone")) {
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive The Truck ";
			Time.timeScale = 0;
			gameplay.truckcanvas ();


			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (8).GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (8).GetChild (1).gameObject.SetActive (true);


			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (1).gameObject.GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetComponent<Rigidbody>().isKinematic = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (2).GetComponent<Rigidbody>().isKinematic = false;



			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (2).gameObject.SetActive (false);


			GameObject.Find ("DropPints").transform.GetChild (8).GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("TruckStopers").transform.GetChild (1).gameObject.SetActive (true);

		}



		// Steps the stages under Levels child 8 from child 1 to child 2. It swaps Canvas child 0
		// for Canvas child 3, shows the DropPints child 8 child 1 marker, turns off GameCamera
		// child 1 and mutes two SelectionVehicle sources.
		if (collider.transform.tag.Contains ("lnineTtwo")) {
			this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Helicopter To Pick The Car ";
			Time.timeScale = 0;

	

			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("Canvas").transform.GetChild (0).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (8).GetChild (1).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (8).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("DropPints").transform.GetChild (8).GetChild (1).gameObject.SetActive (true);



			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("GameCamera").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;

		}



		// Swaps Canvas child 3 back for Canvas child 1 and shows its child 11. It steps the stages
		// under Levels child 8 from child 2 to child 3 and exchanges the markers, turning
		// DropPints child 8 child 0 on and child 1 off.
		if (collider.transform.tag.Contains ("lnineTthree")) {



			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive The Car To Bridge";
			Time.timeScale = 0;

			GameObject.Find ("Canvas").transform.GetChild (3).gameObject.SetActive (false);

			GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (true);


			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (11).gameObject.SetActive (true);



			GameObject.Find ("Levels").transform.GetChild (8).GetChild (2).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (8).GetChild (3).gameObject.SetActive (true);


			GameObject.Find ("DropPints").transform.GetChild (8).GetChild (0).gameObject.SetActive (true);
			GameObject.Find ("DropPints").transform.GetChild (8).GetChild (1).gameObject.SetActive (false);


			GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (true);

			// vehicles[15] is released to physics and made the camera target, and only then moved.
			// Both its position and rotation are overwritten with the EmptyObjects[16] pose.
			gameplay.vehicles[15].GetComponent<Rigidbody>().isKinematic = false;
			GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;

			gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[15].transform;
			gc.SetActive (true);
			gameplay.vehicles[15].transform.position=gameplay.EmptyObjects [16].transform.position;
			gameplay.vehicles[15].transform.eulerAngles=gameplay.EmptyObjects [16].transform.eulerAngles;

		}


		// Ends the round with LevelComplete.
		if (collider.transform.tag.Contains ("lnineTfour")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}

		// First marker of the group under Levels child 5, with no sitter. It sets the timer to 800
		// and steps the stages from child 0 to child 1, touching no camera or vehicle.
		if (collider.transform.tag.Contains ("lsixTone")) {

			objectiveDialog.SetActive (true);
			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Truck to Destination";
			Time.timeScale = 0;

			TimerPerLevel.time = 800;
			GameObject.Find ("Levels").transform.GetChild (5).GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (5).GetChild (1).gameObject.SetActive (true);

		}



		// Switches to the ThirdPerson objects, placed at EmptyObjects[19] as in the LthreeTtwo
		// branch, and steps the stages under Levels child 5 from child 1 to child 2. It then
		// freezes and mutes the four SelectionVehicle bodies, the same four that lnineTone and
		// leightTtwo release.
		if (collider.transform.tag.Contains ("lsixTtwo")) {

			objectiveDialog.SetActive (true);
			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Move To Car";
			Time.timeScale = 0;

			GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (true);

			GameObject.Find ("Canvas").transform.GetChild (0).gameObject.SetActive (false);


			GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(true);

			GameObject tp = GameObject.Find ("ThirdPerson").transform.GetChild (0).gameObject;

			tp.SetActive (true);

			tp.transform.position = gameplay.EmptyObjects [19].transform.position;

			// Both the parent and its child 0 are activated, because an active child stays hidden
			// while its parent is inactive.
			GameObject.Find ("DropPints").transform.GetChild(5).gameObject.SetActive(true);

			GameObject.Find ("DropPints").transform.GetChild(5).GetChild(0).gameObject.SetActive(true);

				GameObject.Find ("Levels").transform.GetChild (5).GetChild (1).gameObject.SetActive (false);

			GameObject.Find ("Levels").transform.GetChild (5).GetChild (2).gameObject.SetActive (true);


			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).GetComponent<Rigidbody>().isKinematic = true;
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (1).gameObject.GetComponent<Rigidbody>().isKinematic = true;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).GetComponent<Rigidbody>().isKinematic = true;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (2).GetComponent<Rigidbody>().isKinematic = true;
			GameObject.Find ("SelectionVehicle").transform.GetChild (0).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;
			GameObject.Find ("SelectionVehicle").transform.GetChild (1).GetChild (0).gameObject.GetComponent<AudioSource> ().enabled = false;

		}


		// Ends the ThirdPerson phase: both ThirdPerson children and Canvas child 2 go off, and
		// Canvas child 1's children 12 and 1 come on. It steps the stages under Levels child 5
		// from child 2 to child 3 and aims the game camera at vehicles[17] before activating it.
		if (collider.transform.tag.Contains ("lsixTthree")) {
			objectiveDialog.SetActive (true);

			objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Transporter Truck";
			Time.timeScale = 0;


			GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);

		
			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (12).gameObject.SetActive (true);



			GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

			GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find ("Levels").transform.GetChild (5).GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("Levels").transform.GetChild (5).GetChild (3).gameObject.SetActive (true);

			GameObject.Find ("Canvas").transform.GetChild (1).GetChild (1).gameObject.SetActive (true);


			GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
			gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[17].transform;
			gc.SetActive (true);

		}


		// Ends the round with LevelComplete.
		if (collider.transform.tag.Contains ("lsixTfour")) {

			Debug.Log ("Collided with tags");
			PlayerPrefs.SetString ("GameOver", "LevelComplete");
			Application.LoadLevel ("GameOver");

		}



	}


	/// <summary>
	/// Performs the transition for the group under Levels child 0 that LoneTone only prepared. It
	/// shows the dialog with the time scale at zero, turns off the ThirdPerson children, steps the
	/// stages from child 0 to child 1, and activates the whole of DropPints child 0. Index 3
	/// selects both the UIManager camera entry and the vehicle the main camera follows.
	/// </summary>
	public void levelOne()
	{
		objectiveDialog.SetActive (true);

		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Transporter Truck";
		Time.timeScale = 0;


		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
		GameObject.Find ("Levels").transform.GetChild (0).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (1).gameObject.SetActive (true);

		// GetComponentInParent checks _Manager first and then its parents. MainVhecileCamera needs
		// at least 4 entries for index 3.
		GameObject.Find("_Manager").GetComponentInParent<UIManager>().MainVhecileCamera[3].SetActive(true);
		GameObject.Find ("Levels").transform.GetChild (0).GetChild (1).gameObject.SetActive (true);


		GameObject.Find ("DropPints").transform.GetChild (0).gameObject.SetActive (true);

		// Uses Camera.main, so an enabled camera tagged MainCamera with this controller must exist
		// when this runs.
		Camera.main.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[3].transform;

		// Hidden here because otherwise only leaving the marker's trigger would hide it.
		Lonesitter.SetActive (false);
	}


	/// <summary>
	/// Same sequence as levelOne for Levels child 1, using index 4 for both MainVhecileCamera and
	/// vehicles, and showing Canvas child 1 child 2. It activates no DropPints marker; LtwoTtwo
	/// shows the one for this group.
	/// </summary>
	public void LevelTwo()
	{
		objectiveDialog.SetActive (true);
		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Helicopter";

		Time.timeScale = 0;

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);
		GameObject.Find ("Levels").transform.GetChild (1).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (2).gameObject.SetActive (true);

		GameObject.Find("_Manager").GetComponentInParent<UIManager>().MainVhecileCamera[4].SetActive(true);
		GameObject.Find ("Levels").transform.GetChild (1).GetChild (1).gameObject.SetActive (true);


		Camera.main.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[4].transform;

		Ltwositter.SetActive (false);

	}


	/// <summary>
	/// Steps the stages under Levels child 2 from child 0 to child 1 and shows Canvas child 1
	/// together with its child 3. It activates GameCamera's first child and aims Camera.main's
	/// controller at vehicles[5].
	/// </summary>
	public void LevelThreeTone()
	{


		objectiveDialog.SetActive (true);

		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Transporter Truck";
		Time.timeScale = 0;

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);


		GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (false);
		GameObject.Find ("Canvas").transform.GetChild (1).gameObject.SetActive (true);


		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (3).gameObject.SetActive (true);
		GameObject.Find ("Levels").transform.GetChild (2).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Levels").transform.GetChild (2).GetChild (1).gameObject.SetActive (true);

		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);


		GameObject.Find ("GameCamera").transform.GetChild (0).gameObject.SetActive (true);

		Camera.main.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[5].transform;

		LthreeSitterOne.SetActive (false);

	}

	/// <summary>
	/// levelfive, levelseven, levelten and levelfour share one sequence and differ only in indices.
	/// Each turns off Canvas child 2 and the ThirdPerson children, steps its Levels entry from
	/// child 0 to child 1, shows a Canvas child 1 child and the whole DropPints entry, and aims the
	/// game camera at one vehicle. For this method that is Levels 4, Canvas child 0 and
	/// vehicles[8].
	/// </summary>
	public void levelfive()
	{


		objectiveDialog.SetActive (true);

		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Jeep To Helicopter";
		Time.timeScale = 0;

		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
		GameObject.Find ("Levels").transform.GetChild (4).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (0).gameObject.SetActive (true);
		GameObject.Find ("Levels").transform.GetChild (4).GetChild (1).gameObject.SetActive (true);


		GameObject.Find ("DropPints").transform.GetChild (4).gameObject.SetActive (true);

		GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
		gc.GetComponent<EVP.VehicleCameraController> ().target =gameplay.vehicles[8].transform;
		gc.SetActive (true);
		Lfivesitter.SetActive (false);
	}


	/// <summary>
	/// The shared sequence with Levels 6, Canvas child 5, DropPints 6 and vehicles[9].
	/// </summary>
	public void levelseven()
	{
		objectiveDialog.SetActive (true);
		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Helicopter";

		Time.timeScale = 0;

		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
		GameObject.Find ("Levels").transform.GetChild (6).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (5).gameObject.SetActive (true);

		GameObject.Find ("Levels").transform.GetChild (6).GetChild (1).gameObject.SetActive (true);

		GameObject.Find ("DropPints").transform.GetChild (6).gameObject.SetActive (true);

		GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
		gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[9].transform;
		gc.SetActive (true);

		LsevenSitter.SetActive (false);

	}




	/// <summary>
	/// The shared sequence with Levels 9, Canvas child 7, DropPints 9 and vehicles[10].
	/// </summary>
	public void levelten()
	{
		objectiveDialog.SetActive (true);
		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Helicopter";

		Time.timeScale = 0;

		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
		GameObject.Find ("Levels").transform.GetChild (9).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (7).gameObject.SetActive (true);

		GameObject.Find ("Levels").transform.GetChild (9).GetChild (1).gameObject.SetActive (true);

		GameObject.Find ("DropPints").transform.GetChild (9).gameObject.SetActive (true);

		GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
		gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[10].transform;
		gc.SetActive (true);

		LtenSitter.SetActive (false);

	}

	/// <summary>
	/// The shared sequence with Levels 3, Canvas child 9, DropPints 3 and vehicles[12]. The
	/// lfourTtwo branch later hides that Canvas child again.
	/// </summary>
	public void levelfour()
	{
		objectiveDialog.SetActive (true);
		objectiveDialog.transform.GetChild (0).GetChild (0).GetComponent<Text> ().text = "Drive Car To Truck";

		Time.timeScale = 0;
		GameObject.Find ("Canvas").transform.GetChild (2).gameObject.SetActive (false);

		GameObject.Find ("ThirdPerson").transform.GetChild(0).gameObject.SetActive(false);

		GameObject.Find ("ThirdPerson").transform.GetChild(1).gameObject.SetActive(false);
		GameObject.Find ("Levels").transform.GetChild (3).GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.GetChild (1).GetChild (9).gameObject.SetActive (true);

		GameObject.Find ("Levels").transform.GetChild (3).GetChild (1).gameObject.SetActive (true);

		GameObject.Find ("DropPints").transform.GetChild (3).gameObject.SetActive (true);

		GameObject gc = GameObject.Find ("GameCamera").transform.GetChild (0).gameObject;
		gc.GetComponent<EVP.VehicleCameraController> ().target = gameplay.vehicles[12].transform ;
		gc.SetActive (true);

		LfourSitter.SetActive (false);

	}

	/// <summary>
	/// Mirrors the sitter branches of OnTriggerEnter: only the seven tags that reveal a sitter are
	/// checked, and leaving the marker hides it. Leaving any other marker changes nothing. If the
	/// level method already hid the sitter, hiding it again has no further effect.
	/// </summary>
	void OnTriggerExit (Collider collider)
	{

		if (collider.transform.tag.Contains ("LoneTone")) {


			Lonesitter.SetActive (false);

		}



		if (collider.transform.tag.Contains ("LtwoTone")) {

			Ltwositter.SetActive (false);

		}
		if (collider.transform.tag.Contains ("LthreeTone")) {

			LthreeSitterOne.SetActive (false);

		}

		if (collider.transform.tag.Contains ("LfiveTone")) {

			Lfivesitter.SetActive (false);

		}


		if (collider.transform.tag.Contains ("lsevenTone")) {

			LsevenSitter.SetActive (false);

		}




		if (collider.transform.tag.Contains ("ltenTone")) {

			LtenSitter.SetActive (false);

		}


		if (collider.transform.tag.Contains ("lfourTone")) {

			LfourSitter.SetActive (false);

		}

	}

}
