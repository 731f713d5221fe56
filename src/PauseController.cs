/*
 * Escape toggles pause by switching Time.timeScale between 0 and 1. gamePaused records which state
 * is current.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseController : MonoBehaviour
{
	public bool gamePaused;

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (gamePaused)
			{
				UnityEngine.Time.timeScale = 1;
				gamePaused = false;
			}
			else
			{
				// With a scale of 0, time-scaled motion and physics freeze, while Update and input
				// keep running.
				UnityEngine.Time.timeScale = 0;
				gamePaused = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
