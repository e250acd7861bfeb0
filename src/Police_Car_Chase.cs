/*
 * A component whose Start and Update methods contain no statements.
 */
using UnityEngine;
using UnityEngine.UI;

public class Police_Car_Chase: MonoBehaviour 
{

	void Start () 
	{
	}

	void Update () 
	{
	}

}
