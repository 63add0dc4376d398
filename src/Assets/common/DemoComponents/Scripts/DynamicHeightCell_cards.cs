/*
 * Fills one list row from the card collection of the party at Political_GameManager.id_parti,
 * rewriting name, star sprite and id label every frame. A click reads that id label back into
 * card_info_id.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;

namespace Prinovio.Examples{
    public class DynamicHeightCell_cards : DynamicHeightCell
    {
		
        public Image sila;
        private void Awake()
        {
        }
		void Update()
		{
			 // ElementAt walks the collection in enumeration order to the rowNumber-th entry, so
			 // rowNumber must stay below the entry count or the call throws.
			 m_rowNumberText.text = Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.name;
			 sila.sprite=(Resources.Load<Sprite>("star/"+Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.sila));
			 id.text = Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(rowNumber).Value.id.ToString ();
		}
		void Start()
		{
			
			// Sends height 60 for every index below GameManager.ilosc, not only this row: with
			// ilosc 3 the calls are (0,60), (1,60), (2,60).
			for (int i =0; i < GameManager.ilosc;i++)
				onCellHeightChanged.Invoke(i,60);
			
				
		}
		public void click()
		{
			// Parses the label that Update wrote, so the value is the shown card's id; non-numeric
			// text makes Convert.ToInt32 throw.
			Political_GameManager.card_info_id=Convert.ToInt32(id.text);
		}
        public void show_popup()
		{
			
		
		}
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
