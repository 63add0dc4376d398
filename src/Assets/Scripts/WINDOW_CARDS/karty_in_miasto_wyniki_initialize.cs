/*
 * On request, fills temp_card with the result cards of the city at key city_id, keyed by card id.
 * It then replaces the panel instance and sets the view to Miasto_wyniki_panel.
 */
using UnityEngine;

public class karty_in_miasto_wyniki_initialize : MonoBehaviour {
	
	public static bool create = false;
	public static bool exit = false;
	
	public Object instiateA;
	public GameObject license_to_instiate;
	
	
	void Start () {
		
	}
	
	void Update () {
		if (create == true) {
			instiate_sondaz ();
			create = false;
		}
		
		if (exit == true) {
			wylacz_instiate ();
			exit = false;
		}
	}
	
	public void instiate_sondaz(){

		card_to_temp ();
		wylacz_instiate ();
		GameManager.t_view = "Miasto_wyniki_panel";
		instiateA = Instantiate (license_to_instiate);
	}
	
	public void wylacz_instiate(){
		Destroy (instiateA);
	}

	public void card_to_temp(){
		// Clearing first makes temp_card hold only this city's results.
		Political_GameManager.temp_card.Clear ();
		
		
	
		foreach(Card karta in Political_GameManager.miasta[Political_GameManager.city_id].wyniki)  
		{  
		Political_GameManager.temp_card.Add(karta.id,karta);
				


	
		}  
	}
}
