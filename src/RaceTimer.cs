/*
 * Measures elapsed time from StartNow and shows it on a label each frame as
 * minutes:seconds:tenths. StopTimer stores the millisecond count as a best time in PlayerPrefs,
 * under a key chosen by game type.
 */
using System;
using UnityEngine;

[Serializable]
public class RaceTimer : MonoBehaviour
{
	public float timecount;

	private float starttime;

	private string timeCounter;

	public bool start;

	public int TimeMiliSec;

	public UILabel myTimerLabel;

	public virtual void Start()
	{
	}

	public virtual void StartNow()
	{
		start = true;
		starttime = Time.time;
	}

	public virtual void Update()
	{
		if (start)
		{
			timecount = Time.time - starttime;
			int minutes = (int)Mathf.Floor(timecount / 60.0f);
			int seconds = (int)(timecount % 60.0f);
			// Tenths digit: at 75.38 s this gives 753.8 % 10 = 3.8, truncated to 3, so the label
			// reads 01:15:03.
			int tenths = (int)(timecount * 10.0f % 10.0f);
			TimeMiliSec = (int)(timecount * 1000.0f);
			timeCounter = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, tenths);
			myTimerLabel.text = timeCounter;
		}
	}

	public virtual void StopTimer()
	{
		start = false;
		if (GameManager.GameType == "Mission")
		{
			if (PlayerPrefs.HasKey("MissionTime"))
			{
				int bestMissionTime = PlayerPrefs.GetInt("MissionTime");
				if (TimeMiliSec < bestMissionTime)
				{
					PlayerPrefs.SetInt("MissionTime", TimeMiliSec);
				}
			}
			else
			{
				PlayerPrefs.SetInt("MissionTime", TimeMiliSec);
			}
		}
		else
		{
			// GetInt gives 0 for a missing key, which no elapsed time is below, so the HasKey
			// branch records the first trial time.
			int bestTrialTime = PlayerPrefs.GetInt("TrialTime");
			if (TimeMiliSec < bestTrialTime)
			{
				PlayerPrefs.SetInt("TrialTime", TimeMiliSec);
			}
			else if (!PlayerPrefs.HasKey("TrialTime"))
			{
				PlayerPrefs.SetInt("TrialTime", TimeMiliSec);
			}
		}
	}

	public virtual void Main()
	{
	}
}
