/*
 * Declares six game phases, from start through setup, move, select and dice to win.
 */
using UnityEngine;


public enum Mode {
	start,
	setup,
	move,
	select,
	dice,
	win
}
