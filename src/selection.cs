using UnityEngine;

public class selection : MonoBehaviour {
	void Update () {
		// Turn 1-4 maps to one board corner each; any other value leaves the marker where it was.
		int player_t = game.turn;
		if(player_t==1)
		{
			transform.position = new Vector3(27,0.1f,27);
		}
		else if(player_t==2)
		{
			transform.position = new Vector3(27,0.1f,-27);
		}
		else if(player_t==3)
		{
			transform.position = new Vector3(-27,0.1f,-27);
		}
		else if(player_t==4)
		{
			transform.position = new Vector3(-27,0.1f,27);
		}
	}
}
