/*
 * Plays the menu music at start if DEMOCRACY_MENU.audio_stan is set; Update acts on the static
 * stop and start flags, then clears them.
 */
using UnityEngine;

public class MenuMusic : MonoBehaviour {

	public static bool AudioOff = false;
	public static bool Audiostart = false;

	public AudioSource muzyka;

	void Start () {
		if (DEMOCRACY_MENU.audio_stan) {
			muzyka.Play ();
		}
	}

	void Update () {
		if (AudioOff) {
			muzyka.Stop ();
			AudioOff = false;
		}
		if (Audiostart) {
			muzyka.Play ();
			Audiostart = false;
		}
	}
}
