/*
 * Runs a main menu. On start it resets the time scale, forces landscape orientation, hides the
 * exit panel, and shows the play button only after a three-second coroutine delay. Each button
 * handler plays a click sound and then loads a scene, toggles the exit panel, opens a link, quits,
 * or clears saved preferences.
 */
using UnityEngine;
using System.Collections;


public class mainmenu1 : MonoBehaviour {

	public Canvas exitscreen;
	public AudioClip Click;
	public GameObject playButton;



	void  Start (){
		playButton.SetActive(false);
		StartCoroutine(startBtnDelay());
		// WaitForSeconds counts scaled time, so a timeScale of 0 here would keep the play button
		// hidden forever.
		Time.timeScale = 1;

		Screen.orientation = ScreenOrientation.LandscapeLeft;
		exitscreen.enabled = false;

	}
	void  Update (){
		// Unity also reports the Android back button as Escape, so either one quits at once.
		if (Input.GetKey(KeyCode.Escape))
		{Application.Quit();
            
		}
	}

	public void PlayLevel()
	{ButtonClickSound();
		Application.LoadLevel("CrazyLevelScene");
	}
	public void Exit()
	{
		ButtonClickSound();
		Application.Quit();
	}
	public void Exiitscreen()
	{
		ButtonClickSound();
		exitscreen.enabled = true;
	}


	public void noexit()
	{ButtonClickSound();
		exitscreen.enabled = false;
		}
	

	public void Rateus()
	{ButtonClickSound();
	}
	
	public void more()
	{ButtonClickSound();
		Application.OpenURL("market://search?q=pub: Example Studio");
	}
	public void fb()
	{
		ButtonClickSound();
		Application.OpenURL("fb://page/1000000000000000");
	}
	public void twitter()
	{
		ButtonClickSound();
		Application.OpenURL("twitter://user?user_id=1000000000");
	}
	/// <summary>
	/// These three store-link handlers skip the click sound the other buttons play.
	/// </summary>
	public void policecargame()
	{
		Application.OpenURL("market://details?id=com.examplestudio.police.car.racing");
	}
	public void offroad()
	{
		Application.OpenURL("market://details?id=com.examplestudio.offroad.parking");
	}
	public void farming()
	{
		Application.OpenURL("market://details?id=com.examplestudio.farmingtruck");
	}
	void ButtonClickSound()
	{
		// This needs an AudioSource on the same GameObject. PlayOneShot plays the clip at 0.7
		// volume over any sound already playing.
		GetComponent<AudioSource>().PlayOneShot(Click, 0.7F);
	}
	public void yt()
	{ButtonClickSound();
		Application.OpenURL("https://www.youtube.com/channel/YOUR_CHANNEL_ID");}
	IEnumerator startBtnDelay()
	{
		yield return new WaitForSeconds(3f);
		playButton.SetActive(true);

	}
	public void reset() {
		// This removes every PlayerPrefs key, not only the ones the menu uses.
		PlayerPrefs.DeleteAll ();
	}
}
