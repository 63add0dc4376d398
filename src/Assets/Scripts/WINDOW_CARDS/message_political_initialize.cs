/*
 * Rebuilds the message panel when create is set, first hiding card1, card2 and obramowanie. Exit
 * is handled before create, so if both are set in one frame the panel ends up recreated.
 * new_card_controller raises create to refresh the open panel.
 */
using UnityEngine;

public class message_political_initialize : MonoBehaviour {
	
	public static bool create = false;
	public static bool exit = false;
	
	public Object instiateA;
	public GameObject license_to_instiate;

	public GameObject card1, card2, obramowanie;
	
	void Start () {
		
	}
	
	void Update () {
		if (exit == true) {
			wylacz_instiate ();
			exit = false;
		}
		
		if (create == true) {

			card1.SetActive(false);
			card2.SetActive(false);
			obramowanie.SetActive(false);

			instiate_sondaz ();
			create = false;
		}


		
	}
	
	public void instiate_sondaz(){




		wylacz_instiate ();
		GameManager.t_view = "Message_Political";
		instiateA = Instantiate (license_to_instiate);
	}
	
	public void wylacz_instiate(){
		Destroy (instiateA);
	}
}
