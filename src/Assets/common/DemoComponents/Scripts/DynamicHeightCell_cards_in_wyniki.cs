/*
 * Shows one result row from Political_GameManager.temp_card, with name and party, id and
 * poparcie_wyniki() text. The selected overlay mirrors the card's win flag each frame. A click
 * moves the selected flag in Political_GameManager.cards to the shown card and stores its id in
 * selected_id; this row displays win, not selected.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;

namespace Prinovio.Examples{
    public class DynamicHeightCell_cards_in_wyniki : DynamicHeightCell
    {

		public GameObject selected;
        private void Awake()
        {
        }
		void Update()
		{
			
			// The card's id_parti must be a key in partie, because the party name is looked up
			// there.
			m_rowNumberText.text = Political_GameManager.temp_card.ElementAt(rowNumber).Value.name+" ( "+Political_GameManager.partie[Political_GameManager.temp_card.ElementAt(rowNumber).Value.id_parti].name+" )";
			id.text = Political_GameManager.temp_card.ElementAt(rowNumber).Value.id.ToString ();
			skill_text.text = Political_GameManager.temp_card.ElementAt(rowNumber).Value.poparcie_wyniki();
			if(Political_GameManager.temp_card.ElementAt(rowNumber).Value.win)
			{
				selected.SetActive(true);
			}
			else
			{
				selected.SetActive(false);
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
		/// <summary>
		/// Maps 1 to 6 to platform labels, for example 4 gives "XBOX ONE"; any other value, such as
		/// 0 or 7, gives "NONE".
		/// </summary>
		public string platform_value_to_string(int platforma) {
			switch (platforma) {
			case (1):
				return "PC";
			case (2):
				return "MOBILE";
			case (3):
				return "XBOX360";
			case (4):
				return "XBOX ONE";
			case (5):
				return "PS3";
			case (6):
				return "PS4";
			default: 
				return "NONE";
			}
		}
        
    }
}
