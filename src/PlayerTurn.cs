/*
 * P1 is set to 1, so P1 to P4 take the values 1 to 4.
 */
using UnityEngine;


public enum PlayerTurn {
	P1=1,
	P2,
	P3,
	P4
}
