/*
 * Shows one row of the cards of the party at Political_GameManager.id_parti, with name, star
 * sprite, id, a selected overlay and a status text. A click moves the selected flag in
 * Political_GameManager.cards to this row's card through selected_id. Update sets the overlay from
 * the selected flag of the entry in the party's own collection.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;

namespace Prinovio.Examples{
    public class DynamicHeightCell_cards_in_select : DynamicHeightCell
    {

	   public Image sila;
		public GameObject selected;
        private void Awake()
        {
        }
		void Update()
		{
			
			m_rowNumberText.text = Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.name;
			sila.sprite=(Resources.Load<Sprite>("star/"+Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.sila));
			id.text = Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.id.ToString ();
			if(Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.selected)
			{
				selected.SetActive(true);
			}
			else
			{
				selected.SetActive(false);
			}
			// A free card shows a fixed label chosen by DEMOCRACY_MENU.Language, "PL" or "EN"; for
			// any other value skill_text keeps the text it already had.
			if(Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.free)
			{
				if(DEMOCRACY_MENU.Language =="PL")
				{
					skill_text.text = ("Dostępny" );
				}
				else if(DEMOCRACY_MENU.Language =="EN")
				{
					skill_text.text = ("Available" );
				}
			}
			else
			{
				// A card that is not free shows the name of the city keyed by its id_miasta, so
				// that key must exist in miasta.
				skill_text.text = (Political_GameManager.miasta[Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.id_miasta].name );
			}

			
		}
		void Start()
		{
			
			for (int i =0; i < GameManager.ilosc;i++)
				onCellHeightChanged.Invoke(i,60);
			
				
		}
		public void click()
		{
			if (Political_GameManager.cards.ContainsKey (Political_GameManager.selected_id)) {
				Political_GameManager.cards[Political_GameManager.selected_id].selected=false;
			}
			Political_GameManager.selected_id=Convert.ToInt32(id.text);
			Political_GameManager.cards[Political_GameManager.selected_id].selected=true;

		}
        public void show_popup()
		{
			
		
		}
        
    }
}
