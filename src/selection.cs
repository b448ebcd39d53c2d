/*
 * Each frame moves this object to the board corner matching game.turn 1 to 4, and any other value
 * leaves it in place.
 */
using UnityEngine;

public class selection : MonoBehaviour {
	void Update () {
		if(game.turn==1)
		{
			transform.position = new Vector3(27,0.1f,27);
		}
		else if(game.turn==2)
		{
			transform.position = new Vector3(27,0.1f,-27);
		}
		else if(game.turn==3)
		{
			transform.position = new Vector3(-27,0.1f,-27);
		}
		else if(game.turn==4)
		{
			transform.position = new Vector3(-27,0.1f,27);
		}
	}
}
