/*
 * Lists the build's scenes for Host.Boot and gives each scene a builder that creates, by name, the
 * objects its scripts find and fills in their public fields. Host.Switch calls a builder when its
 * scene opens. Boot opens entry 0, and Application.LoadLevel queues another entry by its exact
 * name; that entry opens at the end of the frame, after the old scene's objects are dropped. Make
 * and Children create every object, and Children names each one prefix plus index and spreads them
 * along z. Several GamePlay scripts are handed the same dialog, camera or chain objects, so they
 * act on shared objects.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: the build's scenes in order, each with a builder that makes, in their plainest
/// form, the objects that its scripts look up (by name, children by index) or are wired to.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Boot opens entry 0, so MainMenu is the first scene. LoadLevel(int) indexes this array, and
    /// LoadLevel(string) matches an entry by exact, case-sensitive name, so a script's scene name
    /// must match these spellings or Host only logs that the scene is not in the build.
    /// </summary>
    public static readonly (string name, System.Action build)[] Build =
    {
        ("MainMenu", BuildMainMenu),
        ("vehicleSelection", BuildVehicleSelection),
        ("LevelSelection", BuildLevelSelection),
        ("GamePlay", BuildGamePlay),
        ("GameOver", BuildGameOver),
    };

    // Each level's tasks: its highest stage index + 1.
    static readonly int[] TaskCounts = { 2, 3, 4, 3, 3, 4, 3, 5, 4, 5 };

    // The markers in each level's drop point group.
    static readonly int[] MarkerCounts = { 0, 2, 2, 1, 2, 1, 2, 1, 2, 3 };

    static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        // Creates a named object under parent, or a root when parent is null, and sets its active
        // flag. While a builder runs, Host.Wake returns at once, so no Awake runs here. After the
        // builder returns, Switch wakes each active root and its active children and skips objects
        // made with active false.
        GameObject o = new GameObject(name);
        o.transform.SetParent(parent);
        o.SetActive(active);
        return o;
    }

    // Children named prefix0, prefix1..., each 10 units further along z, so that each has its own
    // place.
    static GameObject[] Children(GameObject parent, string prefix, int count, bool active)
    {
        // Makes count children named prefix plus index, in that order, so on a parent with no
        // other children, child i is also transform child i. Each child sits 10*(i+1) along z from
        // its parent: under Level3 at (300,0,0), Task0 lands at (300,0,10) and Task3 at
        // (300,0,40). A count of 0 gives an empty array.
        GameObject[] children = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            children[i] = Make(prefix + i, parent.transform, active);
            children[i].transform.position = parent.transform.position + new Vector3(0, 0, 10 * (i + 1));
        }
        return children;
    }

    static Transform[] Transforms(GameObject[] objects)
    {
        // Keeps array order, so tasks[i][k] is Task k of level i+1.
        return System.Array.ConvertAll(objects, o => o.transform);
    }

    static void BuildMainMenu()
    {
        MainMenu menu = Make("MainMenu").AddComponent<MainMenu>();
        menu.exitDialog = Make("ExitDialog");
        menu.loadingImage = Make("LoadingImage");
        menu.removeAds = Make("RemoveAds");
    }

    static void BuildVehicleSelection()
    {
        Make("VehicleSelection").AddComponent<VehicleSelection>();
        // SelectVehicle parses the clicked button's name, so clicking "2" stores FreeModeCarID 2.
        // A button whose name is not a number would make int.Parse throw.
        Make("1").AddComponent<Button>();
        Make("2").AddComponent<Button>();
    }

    static void BuildLevelSelection()
    {
        LevelSelection selection = Make("LevelSelection").AddComponent<LevelSelection>();
        selection.unlockedImage = Make("UnlockedImage");
        selection.loadingImage = Make("LoadingImage", null, false);
        for (int level = 1; level <= 10; level++)
        {
            // Buttons are named "1" to "10". Program passes "1" to LevelSelection.SelectLevel and
            // then presses Select.
            Make(level.ToString()).AddComponent<Button>();
        }
    }

    static void BuildGameOver()
    {
        GameOver gameOver = Make("GameOver").AddComponent<GameOver>();
        gameOver.restart2 = Make("Restart");
        // The dialog starts inactive and holds Next as its child, so Next is active in its own
        // flag but not active in the hierarchy until the dialog is shown. Program reads this
        // dialog's activeSelf after the last checkpoint.
        gameOver.levelCompleteDialogue = Make("LevelCompleteDialog", null, false);
        gameOver.NextButton = Make("Next", gameOver.levelCompleteDialogue.transform);
        gameOver.levelFailDialogue = Make("LevelFailDialog", null, false);
        gameOver.TimesUpDialogue = Make("TimesUpDialog", null, false);
        gameOver.removeAds = Make("RemoveAds");
    }

    static void BuildGamePlay()
    {
        // Canvas: 0 truck, 1 vehicle (13 controls), 2 on foot, 3 helicopter, 4 to 8 the chain
        // panels of levels 2, 5, 7, 10 and 9; then the sitter prompts.
        GameObject canvas = Make("Canvas");
        // The nine panels are made first, so the seven sitters that follow are Canvas children 9
        // to 15.
        GameObject[] panels = Children(canvas, "Panel", 9, false);
        Children(panels[1], "Control", 13, false);
        GameObject[] sitters = Children(canvas, "Sitter", 7, false);

        GameObject objectiveDialog = Make("ObjectiveDialog", null, false);
        // ObjectiveImage is made before OKPanel, so it is the dialog's child 0 and OKPanel is
        // child 1. ObjectiveText and OK sit one level further down.
        GameObject objectiveImage = Make("ObjectiveImage", objectiveDialog.transform);
        Make("ObjectiveText", objectiveImage.transform).AddComponent<Text>();
        Make("OK", Make("OKPanel", objectiveDialog.transform).transform);
        GameObject hint = Make("Hint");
        GameObject pauseDialog = Make("PauseDialog", null, false);

        GameObject levels = Make("Levels");
        // tasks[i] holds level i+1's task transforms and is TaskCounts[i] long. The arrow below
        // takes these arrays.
        Transform[][] tasks = new Transform[10][];
        for (int i = 0; i < 10; i++)
        {
            GameObject level = Make("Level" + (i + 1), levels.transform, false);
            // Levels are 100 units apart along x, Level1 at 100 and Level10 at 1000, so no two
            // levels' tasks share a place.
            level.transform.position = new Vector3(100 * (i + 1), 0, 0);
            tasks[i] = Transforms(Children(level, "Task", TaskCounts[i], false));
        }

        GameObject[] dropPoints = Children(Make("DropPints"), "DropPoint", 10, false);
        for (int i = 0; i < 10; i++)
        {
            // MarkerCounts[0] is 0, so DropPoint0 gets an empty array and the check below skips
            // it.
            GameObject[] markers = Children(dropPoints[i], "Marker", MarkerCounts[i], false);
            if (markers.Length > 0)
            {
                // Only each group's first marker starts active and carries a Rigidbody and an
                // AudioSource.
                markers[0].SetActive(true);
                markers[0].AddComponent<Rigidbody>();
                markers[0].AddComponent<AudioSource>();
            }
        }
        // GetChild(2) is DropPoint9's Marker2, which exists only because MarkerCounts[9] is 3;
        // with a smaller count there would be no child at that index. Of Marker2's two signs, only
        // Sign0 starts active.
        Children(dropPoints[9].transform.GetChild(2).gameObject, "Sign", 2, false)[0].SetActive(true);

        GameObject thirdPerson = Make("ThirdPerson");
        GameObject player = Make("Player", thirdPerson.transform, false);
        // Both this body and vehicles[3] carry the Player tag.
        player.tag = "Player";
        player.AddComponent<Rigidbody>();
        Make("Feet", player.transform).AddComponent<playergameover>();
        Make("PlayerCamera", thirdPerson.transform, false);

        Children(Make("Helicopter"), "Helicopter", 5, false);

        GameObject gameCamera = Make("GameCamera");
        GameObject vehicleCamera = Make("VehicleCamera", gameCamera.transform, false);
        Make("FollowCamera", gameCamera.transform, false).AddComponent<SmoothFollowCSharp>();
        GameObject[] vehicleCameras = Children(Make("VehicleCameras"), "VehicleCamera", 5, false);
        foreach (GameObject camera in vehicleCameras)
        {
            MakeVehicleCamera(camera);
        }
        // Six objects get the camera setup: the five VehicleCameras, which UIManager receives, and
        // GameCamera's own VehicleCamera.
        MakeVehicleCamera(vehicleCamera);

        // SelectionVehicle: 0 holds the two trucks and the jeep, 1 the loads.
        GameObject[] sides = Children(Make("SelectionVehicle"), "Side", 2, true);
        GameObject[] trucks = Children(sides[0], "Truck", 3, false);
        // The rename happens after Children has named this object Truck2, so the side holds
        // Truck0, Truck1 and Jeep.
        trucks[2].name = "Jeep";
        Children(trucks[0], "Cargo", 3, false);
        Children(trucks[1], "Cargo", 4, false);
        GameObject[] loads = Children(sides[1], "Load", 3, true);
        Children(loads[0], "Cargo", 3, false);
        // The Jeep and Load1 get neither component.
        foreach (GameObject part in new[] { trucks[0], trucks[1], loads[0], loads[2] })
        {
            part.AddComponent<Rigidbody>();
            part.AddComponent<AudioSource>();
        }

        Children(Make("TruckStopers"), "TruckStoper", 2, false);

        // vehicles[0] and [1] are the two vehicles to choose from; vehicles[3], the player's car,
        // carries the checkpoints and the hearts.
        GameObject[] vehicles = Children(Make("Vehicles"), "Vehicle", 18, true);
        // Vehicles 0 and 1 start inactive and the rest stay active. Program finds the car as
        // "Vehicle3", the name Children gives vehicles[3].
        vehicles[0].SetActive(false);
        vehicles[1].SetActive(false);
        foreach (GameObject vehicle in vehicles)
        {
            vehicle.AddComponent<Rigidbody>();
        }
        vehicles[3].tag = "Player";
        // The five hearts are active roots of their own, not children of the car.
        vehicles[3].AddComponent<playerhealth>().hearts = Children(Make("Hearts"), "Heart", 5, true);

        GameObject[] spawnPoints = Children(Make("SpawnPoints"), "SpawnPoint", 23, true);
        for (int i = 0; i < spawnPoints.Length; i++)
        {
            // Each spawn point is turned 10 degrees further about y than the one before it:
            // SpawnPoint0 faces 0 and SpawnPoint22 faces 220.
            spawnPoints[i].transform.eulerAngles = new Vector3(0, 10 * i, 0);
        }
        GameObject planeRoot = Make("Planes");
        // The planes sit on the negative x side, away from the levels: Plane0 at (-100,0,10) and
        // Plane1 at (-100,0,20).
        planeRoot.transform.position = new Vector3(-100, 0, 0);
        GameObject[] planes = Children(planeRoot, "Plane", 2, true);

        GameObject manager = Make("_Manager");
        // GamePlay, TimerPerLevel and UIManager share this object and the same pause and objective
        // dialogs, so when one of them shows or hides a dialog, the others see the change. Program
        // finds GamePlay through the name _Manager.
        GamePlay gamePlay = manager.AddComponent<GamePlay>();
        gamePlay.vehicles = Transforms(vehicles);
        gamePlay.pausedialogue = pauseDialog;
        gamePlay.objectiveDialog = objectiveDialog;
        gamePlay.hint = hint;
        gamePlay.Plane = planes[0];
        gamePlay.Plane2 = planes[1];
        gamePlay.EmptyObjects = spawnPoints;
        gamePlay.trucks = new[] { trucks[0], trucks[1] };

        TimerPerLevel timer = manager.AddComponent<TimerPerLevel>();
        timer.TimerMinutesText = Make("TimerText").AddComponent<Text>();
        timer.fuelbar = Make("FuelBar");
        timer.objectivedialogs = objectiveDialog;

        UIManager ui = manager.AddComponent<UIManager>();
        ui.pausedialogue = pauseDialog;
        ui.objectiveDialog = objectiveDialog;
        ui.MainVhecileCamera = vehicleCameras;

        foreach (GameObject body in new[] { player, vehicles[3] })
        {
            // The walking player and the car each get their own targetdetection script, but both
            // are wired to the same GamePlay, the same dialog and the same seven sitter prompts,
            // Sitter0 to Sitter6 in Canvas order.
            targetdetection detection = body.AddComponent<targetdetection>();
            detection.gameplay = gamePlay;
            detection.objectiveDialog = objectiveDialog;
            detection.Lonesitter = sitters[0];
            detection.Ltwositter = sitters[1];
            detection.LthreeSitterOne = sitters[2];
            detection.LfourSitter = sitters[3];
            detection.Lfivesitter = sitters[4];
            detection.LsevenSitter = sitters[5];
            detection.LtenSitter = sitters[6];
        }

        // The helicopter's hook and the chains that its panels lower, for levels 2, 5, 7, 10 and 9.
        cjainOn hook = Make("Hook").AddComponent<cjainOn>();
        GameObject[] chains = Children(hook.gameObject, "Chain", 5, false);
        // The lifters below take chains[0] to chains[4] in this same order, so for each level the
        // hook and its lifter hold one shared chain object.
        hook.chain = chains[0];
        hook.Chord = chains[1];
        hook.ChordChain = chains[2];
        hook.leveltenchain = chains[3];
        hook.levelnine = chains[4];

        GameObject[] parts = Lifter("CarLifter");
        carlifter carLifter = parts[0].AddComponent<carlifter>();
        carLifter.car = parts[1];
        carLifter.l2pointer = parts[2];
        carLifter.l2pointer1 = parts[3];
        carLifter.chain = chains[0];
        parts = Lifter("JeepLifter");
        JeepLifter jeepLifter = parts[0].AddComponent<JeepLifter>();
        jeepLifter.jeep = parts[1];
        jeepLifter.l5pointer = parts[2];
        jeepLifter.l5pointer1 = parts[3];
        jeepLifter.chain = chains[1];
        parts = Lifter("LimoLifter");
        limolifter limoLifter = parts[0].AddComponent<limolifter>();
        limoLifter.limo = parts[1];
        limoLifter.l7pointer = parts[2];
        limoLifter.l7pointer1 = parts[3];
        limoLifter.chain = chains[2];
        parts = Lifter("LevelTenLifter");
        leveltenlifter levelTenLifter = parts[0].AddComponent<leveltenlifter>();
        levelTenLifter.levelten = parts[1];
        levelTenLifter.l10pointer = parts[2];
        levelTenLifter.l10pointer1 = parts[3];
        levelTenLifter.chain = chains[3];
        parts = Lifter("LevelNineLifter");
        level9lifter levelNineLifter = parts[0].AddComponent<level9lifter>();
        levelNineLifter.car = parts[1];
        levelNineLifter.l9pointer = parts[2];
        levelNineLifter.l9pointer1 = parts[3];
        levelNineLifter.chain = chains[4];

        GameObject cameraSwitch = Make("CameraSwitch");
        GameObject outsideCamera = Make("OutsideCamera");
        GameObject[] gestureCameras = Children(Make("GestureCameras"), "GestureCamera", 2, false);
        // camtoggle and gesturecam sit on one object and get the same outside camera and the same
        // array of gesture cameras; OnDragSwipe's cam is that same outside camera.
        camtoggle toggle = cameraSwitch.AddComponent<camtoggle>();
        toggle.camOutside = outsideCamera;
        toggle.GestureCam = gestureCameras;
        gesturecam gesture = cameraSwitch.AddComponent<gesturecam>();
        gesture.camOutside = outsideCamera;
        gesture.backmirror = Make("BackMirror", null, false);
        gesture.GestureCam = gestureCameras;
        cameraSwitch.AddComponent<OnDragSwipe>().cam = outsideCamera;

        // The waypoint arrow points at the current level's tasks.
        arrow pointer = Make("Arrow").AddComponent<arrow>();
        // target takes Level1's two tasks, and each later field takes the next level's tasks, up
        // to target9 with Level10's five.
        pointer.target = tasks[0];
        pointer.target1 = tasks[1];
        pointer.target2 = tasks[2];
        pointer.target3 = tasks[3];
        pointer.target4 = tasks[4];
        pointer.target5 = tasks[5];
        pointer.target6 = tasks[6];
        pointer.target7 = tasks[7];
        pointer.target8 = tasks[8];
        pointer.target9 = tasks[9];

        GameObject timeCounter = Make("TimeCounter");
        Text timeText = timeCounter.AddComponent<Text>();
        // The text starts at 0:00 and is handed to TimeCounterRet, which holds this same Text.
        timeText.text = "0:00";
        timeCounter.AddComponent<TimeCounterRet>().timeText = timeText;

        Make("Aeroplane").AddComponent<aeroplanecollisionscript>();
    }

    static void MakeVehicleCamera(GameObject camera)
    {
        // Every camera set up here is tagged MainCamera, so a lookup by that tag can return any of
        // the six.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.AddComponent<EVP.VehicleCameraController>();
        camera.AddComponent<AudioSource>();
    }

    // A lifter's object, the vehicle that it carries (hidden), the pointer shown until the pick-up
    // and the one shown after it.
    static GameObject[] Lifter(string name)
    {
        GameObject lifter = Make(name);
        // The five lifter blocks index this array by position, so its order decides which part
        // becomes the carried vehicle and which become the two pointers.
        return new[] { lifter, Make("Carried", lifter.transform, false), Make("Pointer", lifter.transform), Make("NextPointer", lifter.transform, false) };
    }
}
