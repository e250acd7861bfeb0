using UnityEngine;

/// <summary>
/// The rings of each level, in the order they are passed. Level_1 is level 0; each array holds as
/// many rings as that level's park_int, all switched off until GameManager and Player_Bike_Stop
/// show them one at a time.
/// </summary>
public class Levels_Rings : MonoBehaviour {

	public GameObject[] Level_1;
	public GameObject[] Level_2;
	public GameObject[] Level_3;
	public GameObject[] Level_4;
	public GameObject[] Level_5;
	public GameObject[] Level_6;
	public GameObject[] Level_7;
	public GameObject[] Level_8;
	public GameObject[] Level_9;
	public GameObject[] Level_10;
}
