using UnityEngine;
using UnityEngine.UI;
/*
	Description:
	This script runs a countdown timer in M:SS format and shows it on a Text

	Methods:
	void Start(), sets the start value for the level and splits it into minutes and seconds
	void Counter(), called every second once startTimer() has run, stops when the time is up
	void MinutesSeconds(), counts the timer down by one second
	void SetLevelTimeForFreeMode(), sets the start value for free mode
	void SetLevelTime(), sets the start value for the current level
*/
public class TimeCounterRet : MonoBehaviour {
	public Text timeText;
	private string minutesString;
	private string secondsString;

	void Start () 
	{

		if(PlayerPrefs.GetInt("FreeMode") == 1)
		{
		}
		else
		{
		//Gets data for the timer based on the page level
		SetLevelTime (PlayerPrefs.GetInt ("LevelID"));
		}

		//Splits the minutes and seconds from the set value format XX:XX
		string textTimer = null;
		// The text must hold a colon in M:SS form, or index 1 below throws.
		string[] textArrayTimer = null;
		char[] delimiterTimer = { ':' };
		textTimer = timeText.text;	
		textArrayTimer = textTimer.Split(delimiterTimer);
		minutesString = textArrayTimer [0];
		secondsString = textArrayTimer [1];
	}

	void Counter()
	{
		// Both forms are checked because after the first minute rollover the minutes are written
		// unpadded, so zero shows as "0:00".
		bool finished = timeText.text.Contains("00:00") || timeText.text == "0:00";
		if(finished == false)
		{
			MinutesSeconds(minutesString,secondsString);
		}
		else if (finished == true)
		{
			CancelInvoke("Counter");
		}
	}

	void MinutesSeconds(string minutes, string seconds)
	{
		// Seconds are always two digits, so this matches only "00". It rolls over to 59 and takes
		// a minute, e.g. "5:00" becomes "4:59".
		if(seconds.Contains("00"))
		{
			seconds = "59";
			minutes = (int.Parse(minutes)-1).ToString();
			minutesString = minutes;
			secondsString = seconds;
		}
		else
		{
			// "5:10" becomes "5:9" here, and the padding below turns it into "5:09".
			secondsString = (int.Parse(seconds)-1).ToString();
		}

		if(secondsString.Length == 1)
		{
			secondsString = "0" + secondsString;
		}
		timeText.text = minutesString + ":" + secondsString;
	}

	void SetLevelTimeForFreeMode(int level)
	{
		switch(level)
		{
		case 1:
			timeText.text = "60:30";
			return;
		}
		timeText.text = "9:59";
	}

	/// <summary>
	/// Any levelID outside 1-10 leaves the text as it was set in the scene.
	/// </summary>
	void SetLevelTime(int levelID)
	{
		
		switch (levelID) 
		{
		case 1:
			timeText.text = "5:30";
			break;
		case 2:
			timeText.text = "7:30";
			break;
		
		case 3:
			timeText.text = "8:20";
			break;
		case 4:
			timeText.text = "9:30";
			break;
		
		case 5:
			timeText.text = "11:10";
			break;
		case 6:
			timeText.text = "11:30";
			break;		
		
		case 7:
			timeText.text = "12:10";
			break;
		case 8:
			timeText.text = "13:30";
			break;
		
		case 9:
			timeText.text = "14:30";
			break;
		case 10:
			timeText.text = "15:30";
			break;	
		}
	}

	// Starts the timer
	public void startTimer()
	{
		// The first tick comes one second after this call, then one every second.
		if(timeText.text.Contains("0:00") == false)
		{
			InvokeRepeating("Counter",1.0f, 1.0f);
		}
	}


}
