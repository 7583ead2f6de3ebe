/*
 * Holds a map from names to integers and scene references for vehicle prefabs, a camera, mobile
 * controls and a character. On Start it publishes itself through the static obj and activates the
 * character.
 */
using System.Collections.Generic;
using UnityEngine;

public class RVehicleStarter : MonoBehaviour {

	public static RVehicleStarter obj;
	/// <summary>
	/// The 33 values are 0 through 32, each used exactly once.
	/// </summary>
	public Dictionary <string, int > vehvalues = new Dictionary<string, int>()
	{
		{"C1", 15},
		{"C2", 1},
		{"C3", 2},
		{"C4", 3},
		{"C5", 4},
		{"C6", 5},
		{"C7", 6},
		{"C8", 13},
		{"C9", 8},
		{"C10", 9},
		{"C11", 10},
		{"C12", 11},
		{"C13", 12},
		{"C14", 7},
		{"C15", 14},
		{"C16", 0},
		{"C17", 16},
		{"C18", 17},
		{"C19", 18},
		{"C20", 19},
		{"C21", 20},
		{"C22", 21},
		{"C23", 22},
		{"C24", 23},
		{"C25", 24},
		{"C26", 25},
		{"C27", 26},
		{"C28", 27},
		{"C29", 28},
		{"C30", 29},
		{"C31", 30},
		{"C32", 31},
		{"C33", 32}

	};

	public GameObject [] vehicleprefabs;
	public GameObject carcamera;
	public GameObject mobilecontrols;
	public GameObject character;




	void Start ()
	{
		obj = this;
		SetTrue ();
	}

	void SetTrue ()  // Drivable Character Active
	{
		// The Unity null check skips activation when no character is assigned.
		if(character){
			character.SetActive (true);
		}
	}




}
