/*
 * Creates or removes one panel instance when other code sets the static create or exit flag;
 * Update acts on each flag once and then clears it.
 */
using UnityEngine;

public class cards_initialize_in_city : MonoBehaviour {
	
	public static bool exit = false;
	public static bool create = false;
	
	public Object instiateA;
	public GameObject license_to_instiate;
	
	
	void Start () {
		
	}
	
	void Update () {
		if (create == true) {
			instiate_cards ();
			create = false;
		}
		if (exit == true) {
			wylacz_instiate ();
			exit = false;
		}
	}
	
	public void instiate_cards(){
		// Destroys any earlier copy first, so repeated requests leave only one panel.
		wylacz_instiate ();
		GameManager.t_view = "Karty_miasto";
		instiateA = Instantiate (license_to_instiate);
	}
	
	public void wylacz_instiate(){
		Destroy (instiateA);
	}
}
