/*
 * Inspector-configured data for one clock; it defines no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;


public class ClockClass : MonoBehaviour {

	public DotClass[] dots;
	public GameObject[] lines;
	public int coinPrice;
	public bool available;
	public Image background;
	public Text text;

	

}
