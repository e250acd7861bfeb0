/*
 * Sets a public flag when a collider tagged Bike_Chase enters this object's trigger, and the class
 * never clears it again.
 */
using UnityEngine;

public class Bike_Player : MonoBehaviour
{
	public GameObject[] bike_chase;
	public Transform bike;
	public bool bikechaseobj;

	public int gameobj_count;
	public int gameobj_count1;

    void Start()
	{

    }
	

    void Update()
	{
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Bike_Chase")
        {
			bikechaseobj = true;
        }
	}
}
