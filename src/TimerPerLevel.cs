/*
 * Counts a shared static time down from 500 seconds while the game is not paused, shows it as
 * MM:SS, shrinks a fuel bar each frame, and ends the run with a "Time'sUp" game over when it runs
 * out.
 */
using UnityEngine;
using UnityEngine.UI;

/*Script Summary: 
 * Script will start total time of 500.
 * When hitting 0, Game Over.
 * 
 */
public class TimerPerLevel : MonoBehaviour {

	private float TimerForMinutes;
	private float TimerForSeconds;
	public static float time;
	public Text TimerMinutesText;
	public GameObject objectivedialogs,fuelbar;
	
	void Start () {
		time = 500f;
	}
	
	// Update is called once per frame
	void Update () {
		if (Time.timeScale > 0.0f) {
			if (time > 0.4) {

				time-=Time.deltaTime;

				timedec();
				// For example, a time of 125.7 gives Floor(2.095) = 2 minutes and Floor(5.7) = 5
				// seconds, which is shown as "02:05".
				TimerForMinutes = Mathf.Floor(time / 60);
				TimerForSeconds = Mathf.Floor(time % 60);
				TimerMinutesText.text = TimerForMinutes.ToString("00")+":"+TimerForSeconds.ToString("00");
			} else if (time < 0.5) {
				GameOver();
			}
		}
	}
	public void GameOver()
	{
		
		PlayerPrefs.SetString("GameOver","Time'sUp") ;
		Application.LoadLevel("GameOver");

	}
	public void timedec()
	{
		// The bar loses 0.00004 of its x scale per frame, not per second, and the result is
		// clamped to the range 0 to 1.
		fuelbar.transform.localScale = new Vector3(Mathf.Clamp01(fuelbar.transform.localScale.x - 0.00004f), fuelbar.transform.localScale.y, fuelbar.transform.localScale.z); 
		
	}
}
