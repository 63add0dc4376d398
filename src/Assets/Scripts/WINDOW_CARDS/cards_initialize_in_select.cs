/*
 * Opens a card panel on request and picks which card it shows. It searches for a card that is held
 * by the current player and also listed in the city given by the party's pozycja_karta. Each frame
 * it then shows the chosen card's name, portrait and star sprite.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public class cards_initialize_in_select : MonoBehaviour {
	
	public static bool exit = false;
	public static bool create = false;
	
	public Object instiateA;
	public GameObject license_to_instiate;


	public Text card_name_in_selected;
	public Image card_logo_in_selected;
	public Image card_star_in_selected;
	
	void Start () {
		
	}
	
	void Update () {
		if (create == true) {
			instiate_cards ();
			create = false;
			// Zero stands for no match; select_politic shows its empty state when it sees zero.
			Political_GameManager.selected_id = 0;
			// The player comes from partie by position (actual_player), while the city lookup and
			// the selected flag use id_parti as a key.
			foreach(KeyValuePair<int ,Card> c in Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.cards)
			{ 
				foreach(KeyValuePair<int ,Card> b in Political_GameManager.miasta.ElementAt (Political_GameManager.partie[Political_GameManager.id_parti].pozycja_karta).Value.karty)  
				{  
					// When several cards match, the last one found becomes selected_id, and every
					// match keeps its selected flag set to true.
					if(c.Value.id == b.Value.id){
					Political_GameManager.selected_id = b.Value.id;

					Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].selected = true;


				}
				}  
			}

		}
		if (exit == true) {
			wylacz_instiate ();
			exit = false;
		}


		// Runs every frame, so the preview follows later changes to selected_id; if the party does
		// not hold that id, the fields keep their last values.
		if (Political_GameManager.partie [Political_GameManager.id_parti].cards.ContainsKey (Political_GameManager.selected_id)) {
		    card_name_in_selected.text = Political_GameManager.partie [Political_GameManager.id_parti].cards [Political_GameManager.selected_id].name;
			// Sprites load from Resources under politycy/ plus the card's logo and under star/
			// plus its sila.
			card_logo_in_selected.sprite = Resources.Load <Sprite>("politycy/" + Political_GameManager.partie [Political_GameManager.id_parti].cards [Political_GameManager.selected_id].logo);
			card_star_in_selected.sprite = Resources.Load <Sprite>("star/" + Political_GameManager.partie [Political_GameManager.id_parti].cards [Political_GameManager.selected_id].sila);

		}



	}
	
	public void instiate_cards(){
		wylacz_instiate ();
		GameManager.t_view = "MojeKarty";
		instiateA = Instantiate (license_to_instiate);
	}
	
	public void wylacz_instiate(){
		Destroy (instiateA);
	}
}
