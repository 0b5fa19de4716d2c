/*
 * Checks the follow camera, the drag-to-look camera, the camera toggles and the guide arrow. Each
 * test opens a level through Play, sometimes clears the objective dialog with OnObjectiveOK, then
 * steps frames or calls the scripts' public methods and reads the transforms back. Angles are
 * compared as the engine reports them, within 0..360, which is why Yaw shifts negative results up
 * by 360.
 */
using System;
using UnityEngine;
using Xunit;

public class CameraTests : GameTest
{
    /// <summary>
    /// Gives the heading in degrees, measured from +z toward +x as Transform.LookAt measures it.
    /// From the origin to (-1, 0, 0), Atan2 gives -90 and the result is 270.
    /// </summary>
    static float Yaw(Vector3 from, Vector3 to)
    {
        float yaw = (float)(Math.Atan2(to.x - from.x, to.z - from.z) * 180 / Math.PI);
        return yaw < 0 ? yaw + 360 : yaw;
    }

    [Fact]
    public void FollowCameraStandsBehindAndAboveTheTargetAndResetRestoresItsValues()
    {
        GamePlay gamePlay = Play(1);
        gamePlay.OnObjectiveOK();
        GameObject followCamera = Child("GameCamera", 1);
        SmoothFollowCSharp follow = followCamera.GetComponent<SmoothFollowCSharp>();
        // Facing 90 degrees points the target's forward along +x, so behind it is toward -x: the
        // camera is expected 10 back and 5 up, at the same z.
        Transform target = gamePlay.vehicles[5];
        target.eulerAngles = new Vector3(0, 90, 0);
        follow.target = target;
        followCamera.SetActive(true);
        Frames(300);
        Vector3 place = followCamera.transform.position;
        Assert.Equal(target.position.x - 10, place.x, 2);
        Assert.Equal(target.position.y + 5, place.y, 2);
        Assert.Equal(target.position.z, place.z, 2);
        Assert.Equal(90f, followCamera.transform.eulerAngles.y, 2);
        // This is the downward pitch from a point 5 above and 10 behind the target: Atan2(5, 10)
        // is about 26.57 degrees.
        Assert.Equal(Math.Atan2(5, 10) * 180 / Math.PI, followCamera.transform.eulerAngles.x, 1);

        follow.distance = 3;
        follow.height = 1;
        // Reset is expected to bring back the 10 and 5 used above, not keep 3 and 1.
        follow.Reset();
        Assert.Equal(10f, follow.distance);
        Assert.Equal(5f, follow.height);
    }

    [Fact]
    public void DragAboveTheLowerThirdTurnsTheCameraAndLiftingTheFingerTurnsItBack()
    {
        Play(1).OnObjectiveOK();
        Transform cam = GameObject.Find("CameraSwitch").GetComponent<OnDragSwipe>().cam.transform;
        Host.Press(new Touch { phase = TouchPhase.Moved, position = new Vector2(500, 800), deltaPosition = new Vector2(50, 0) });
        Host.Frame();
        // A 50-pixel sideways drag at height 800 is expected to turn the camera 30 degrees in one
        // frame.
        Assert.Equal(30f, cam.localEulerAngles.y, 3);
        Host.Press(new Touch { phase = TouchPhase.Ended, position = new Vector2(500, 800) });
        // After the finger lifts, 30 frames (0.5 s) leave the turn in place, and 40 more bring it
        // back to 0.
        Frames(30);
        Assert.Equal(30f, cam.localEulerAngles.y, 3);
        Frames(40);
        Assert.Equal(0f, cam.localEulerAngles.y, 3);
    }

    [Fact]
    public void DragInTheLowerThirdDoesNothingAndTheYawStaysWithinItsLimits()
    {
        Play(1);
        Transform cam = GameObject.Find("CameraSwitch").GetComponent<OnDragSwipe>().cam.transform;
        float[] heights = { 300, 800, 800 };
        float[] drags = { 50, 200, -500 };
        // These are the expected yaws after each drag in turn. At height 300 the yaw stays at 0. A
        // drag of +200 stops at 45, and -500 stops at 320, which is -40 read back within 0..360.
        float[] yaws = { 0, 45, 320 };
        for (int i = 0; i < drags.Length; i++)
        {
            Host.Press(new Touch { phase = TouchPhase.Moved, position = new Vector2(500, heights[i]), deltaPosition = new Vector2(drags[i], 0) });
            Host.Frame();
            Assert.Equal(yaws[i], cam.localEulerAngles.y, 3);
        }
    }

    [Fact]
    public void TogglesSwapTheOutsideAndGestureCamerasAndTheMirror()
    {
        Play(1);
        GameObject cameraSwitch = GameObject.Find("CameraSwitch");
        camtoggle toggle = cameraSwitch.GetComponent<camtoggle>();
        toggle.SwitchCamera();
        Assert.False(toggle.camOutside.activeSelf);
        Assert.All(toggle.GestureCam, cam => Assert.True(cam.activeSelf));
        toggle.SwitchCamera();
        Assert.True(toggle.camOutside.activeSelf);
        Assert.All(toggle.GestureCam, cam => Assert.False(cam.activeSelf));

        gesturecam gesture = cameraSwitch.GetComponent<gesturecam>();
        gesture.SwitchCamera();
        Assert.True(gesture.backmirror.activeSelf);
        Assert.False(gesture.camOutside.activeSelf);
        gesture.SwitchCamera();
        Assert.False(gesture.backmirror.activeSelf);
        Assert.True(gesture.camOutside.activeSelf);
    }

    [Fact]
    public void ArrowFollowsTheCurrentTask()
    {
        Play(1).OnObjectiveOK();
        Transform arrow = GameObject.Find("Arrow").transform;
        Transform tasks = Child("Levels", 0).transform;
        Assert.Equal(Yaw(arrow.position, tasks.GetChild(0).position), arrow.eulerAngles.y, 3);
        // Switching off the first task should hand the arrow to the second task within two frames.
        tasks.GetChild(0).gameObject.SetActive(false);
        Frames(2);
        Assert.Equal(Yaw(arrow.position, tasks.GetChild(1).position), arrow.eulerAngles.y, 3);
    }

    [Fact]
    public void EachLevelPointsTheArrowAtItsOwnTasks()
    {
        for (int level = 1; level <= 10; level++)
        {
            Play(level);
            Transform arrow = GameObject.Find("Arrow").transform;
            // Each pass opens GamePlay again and checks the new arrow against the first task under
            // that level's Levels child.
            Assert.Equal(Yaw(arrow.position, Child("Levels", level - 1, 0).transform.position), arrow.eulerAngles.y, 3);
        }
    }
}
