/*
 * Seat kinds off, human and cpu default to the values 0, 1 and 2.
 */
using UnityEngine;


public enum Player {
	off,
	human,
	cpu
}
