/*
 * Data holder for a line, with no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class LineClass : MonoBehaviour {

	public int curDot;
	public int curColor;
	public Image image;

}
