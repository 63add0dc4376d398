/*
 * Draws a random card from the free pool for the current player. show displays the card's name,
 * portrait and star sprite, gives it to the player and keeps the player's cards sorted by sila in
 * descending order. It also tags the card with the party id and logs a Polish or English message.
 * If the message panel is open, it asks that panel to rebuild. Finally it removes the card from
 * the pool.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
public class new_card_controller : MonoBehaviour {

	public Text card_name;
	public Image card_photo;
	public Image card_quality;
	public Text cytat;
	public bool find = false;
	private int rnd;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {


	
	}

	public void show(){


		// With an empty pool nothing is drawn and nothing changes.
		if (Political_GameManager.free_card.Count > 0) {

			// The upper bound is exclusive, so with 5 free cards rnd is between 0 and 4.
			rnd = Random.Range(0, Political_GameManager.free_card.Count);
			card_name.text = Political_GameManager.free_card.ElementAt(rnd).name;
			card_photo.sprite = Resources.Load<Sprite>("politycy/" + Political_GameManager.free_card.ElementAt(rnd).logo);
			card_quality.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.free_card.ElementAt(rnd).sila);
			Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Add(Political_GameManager.free_card.ElementAt(rnd).id, Political_GameManager.free_card.ElementAt(rnd));
			// ToDictionary builds a new dictionary by inserting entries in descending sila, and
			// that dictionary is assigned back over the player's cards.
			Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key,x => x.Value);
			Political_GameManager.free_card.ElementAt(rnd).id_parti = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id;


			string text = string.Empty;
			
			// For a language other than PL or EN, text stays empty but is still added to the
			// messages.
			if(DEMOCRACY_MENU.Language == "PL"){
				
				text =  Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " +Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  wylosował kartę: "+ Political_GameManager.free_card.ElementAt(rnd).name;
				
			}
			if(DEMOCRACY_MENU.Language == "EN"){
				
				text = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " +Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  drew the card: "+ Political_GameManager.free_card.ElementAt(rnd).name;
				
			}

			Political_GameManager.message.Add(text);
			// Only an already open message panel is asked to rebuild, so the new line appears at
			// once.
			if(GameManager.t_view=="Message_Political"){
				message_political_initialize.create = true;
			}
			// Removal comes last because every earlier line reads the drawn card through index
			// rnd.
			Political_GameManager.free_card.RemoveAt(rnd);
			Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key,x => x.Value);

		}

	}
}
