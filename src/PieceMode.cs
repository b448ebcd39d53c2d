/*
 * Declares three piece states; @base lets the keyword base serve as a name.
 */
using UnityEngine;


public enum PieceMode {
	@base,
	ingame,
	pack
}
