/*
 * On start, caches this object's Animator and the first active Bike_Player that Unity finds in the
 * scene.
 */
using UnityEngine;

public class Bike_Player_Anim : MonoBehaviour 
{

	public Animator player;
	Bike_Player bike_player;

    void Start()
    {
		player = GetComponent<Animator>();
		bike_player = FindObjectOfType(typeof(Bike_Player)) as Bike_Player;
	}
	
    void Update()
    {
        
    }
}
