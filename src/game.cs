using UnityEngine;

public class game : MonoBehaviour {
	// 1 to 4 as PlayerTurn; 0 while no turn is set.
	public static int turn;

	void Start(){
		// The menu's setup is kept across the load, so its gTurn opens the match.
		setup menu = (setup)FindObjectOfType(typeof(setup));
		turn = menu.gTurn;
	}
}
