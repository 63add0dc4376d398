/*
 * Shows a new random whole number from 1 to 6 in a text field on every frame.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
// Potrzebny do obsługi komponentu Text

public class Popup_rzut : MonoBehaviour
{
	private int rnd;
	public Text rzut_liczba;

	public void Update(){
		rnd = UnityEngine.Random.Range(1, 7);
		rzut_liczba.text = rnd.ToString();
	}


}
