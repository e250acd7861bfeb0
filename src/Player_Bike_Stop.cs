/*
 * Tracks a bike's progress through a level's ring sequence and its end point, and applies crash
 * damage. Ring triggers walk GameManager.park_int1 through the Levels_Rings array picked by
 * GameManager.levels, showing one ring at a time and then the finish line. Reaching the finish
 * point switches cameras and, unless the player has already failed, flags success and freezes the
 * bike and police cars two seconds later. Collisions tagged Collide raise the hit count, drain the
 * health bar and briefly slow time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Player_Bike_Stop: MonoBehaviour {
	
	private GameManager Gameplay;
	private Levels_Rings level_ring;
	public GameObject bike_player;
	public int count;
	
	void Start()
	{
		// Both references are looked up once here, so a GameManager and a Levels_Rings must exist
		// in the scene when this starts, or the handlers below throw when they use them.
		Gameplay = FindObjectOfType(typeof(GameManager)) as GameManager;
		level_ring = FindObjectOfType(typeof(Levels_Rings)) as Levels_Rings;
		count = 0;
	}
	
	void Update()
	{
	}
	
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Ring") 
		
		{
			
			// Only the branch matching levels runs; park_int1 is the index of the current ring and
			// park_int the ring count. With park_int 3, hits at index 0 and 1 destroy that ring
			// and show the next one, the hit at index 2 raises park_int1 to 3 and shows
			// Finish_Line[levels], and any later Ring trigger matches no branch.
			if (Gameplay.levels == 0 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_1 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)	
					level_ring.Level_1 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 1 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_2 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_2 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 2 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_3 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_3 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 3 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_4 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_4 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 4 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_5 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_5 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 5 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_6 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_6 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 6 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_7 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_7 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 7 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_8 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_8 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			if (Gameplay.levels == 8 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_9 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_9 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
			// Same step as the first branch, for the tenth level's array; a levels value outside 0
			// to 9 makes Ring triggers do nothing.
			if (Gameplay.levels == 9 && Gameplay.park_int1 <= Gameplay.park_int - 1) {
				Destroy (level_ring.Level_10 [Gameplay.park_int1].gameObject);
				print (Gameplay.park_int1);
				Gameplay.park_int1++;
				print (Gameplay.park_int1);
				if (Gameplay.park_int1 < Gameplay.park_int)
					level_ring.Level_10 [Gameplay.park_int1].SetActive (true);
				else
					Gameplay.Finish_Line [Gameplay.levels].SetActive (true);
			}
		}

		if (col.gameObject.tag == "Final_Point") {
			print ("Success Game 1");
			Gameplay.Player_Canvas [gameplay.count].gameObject.SetActive (false);
			// Turning off the finish line's collider keeps this handler from running again for the
			// same level.
			Gameplay.Finish_Line [Gameplay.levels].GetComponent<BoxCollider> ().enabled = false;

			// The higher drag brings the bike to a gradual stop rather than halting it at once.
			bike_player.GetComponent<Rigidbody>().drag = 7;
			Gameplay.camera.SetActive (false);

			// fail_canvas is set once health reaches zero, so a failed run can still reach the
			// finish but never records success.
			if (Gameplay.fail_canvas == false) {
				Gameplay.bike_int_final = 2;
			}
			// Swaps the bike's camera for the one under CamRotate, the same switch made on
			// failure.
			Gameplay.Player_Bikes [gameplay.count].transform.FindChild ("Camera").gameObject.SetActive (false);
			Gameplay.Player_Bikes [gameplay.count].transform.FindChild ("CamRotate").FindChild ("Camera").gameObject.SetActive (true);
			if (Gameplay.fail_canvas == false) {
				Gameplay.success = true;
				Gameplay.success_canvas = true;
				StartCoroutine (Success ());
			} 

		}
	}

	IEnumerator Success()
	{
		// Control is removed and bodies are frozen only after two seconds, while the added drag is
		// slowing the bike.
		yield return new WaitForSeconds (2);
		Gameplay.Player_Bikes [gameplay.count].GetComponent<BikeControl> ().enabled = false;

		for (int i = 0; i < Gameplay.Police_Car.Length; i++) {
			// Freezing position and rotation on every police car and then the bike stops their
			// physics movement.
			Gameplay.Police_Car [i].GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezeRotationY;
		}
		Gameplay.Player_Bikes [gameplay.count].GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezeRotationY;

				print ("Success Game 2");
	}
	void OnCollisionEnter(Collision col) {
		
		if (col.gameObject.tag == "Collide") 
		
		{

			// life_int counts hits; the tenth hit sets fail even if the health bar is not yet
			// empty.
			Gameplay.life_int++;
			StartCoroutine (Hit ());
			if (Gameplay.life_int == 10) {
				Gameplay.fail = true;
			}
			// Each hit removes a tenth of the bar.
			if (Gameplay.Health_Bar.fillAmount > 0)
				Gameplay.Health_Bar.fillAmount = Gameplay.Health_Bar.fillAmount - 0.1f;
			// Reaching zero marks the run failed and sets fail_canvas, which blocks the success
			// path in OnTriggerEnter.
			if (Gameplay.Health_Bar.fillAmount == 0) {
				Gameplay.fail = true;
				Gameplay.fail_canvas = true;
				bike_player.GetComponent<Rigidbody>().drag = 5;
				Gameplay.Player_Bikes [gameplay.count].transform.FindChild ("Camera").gameObject.SetActive (false);
				Gameplay.Player_Bikes [gameplay.count].transform.FindChild ("CamRotate").FindChild ("Camera").gameObject.SetActive (true);
			}
			// The life text shows the hit count, not the remaining health.
			Gameplay.Lifetext.text = Gameplay.life_int.ToString ();

		}

	}
	IEnumerator Hit()
	{
		yield return new WaitForSeconds (0.1f);
		// Time is halved after a 0.1 s pause; since WaitForSeconds uses scaled time, the
		// one-second wait lasts about two real seconds. Each hit starts its own coroutine, so
		// overlapping hits can restore full speed early.
		Time.timeScale = 0.5f;
		yield return new WaitForSeconds (1);
		Time.timeScale = 1f;
	}

}
