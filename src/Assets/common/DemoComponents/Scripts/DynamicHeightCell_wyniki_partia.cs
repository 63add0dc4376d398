/*
 * Shows one party row from Political_GameManager.partie_temp with name, logo, id and
 * wybory_poparcie_view() text. The win image is on only while the party's win flag is set. Rows
 * report height 80, and a click does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

namespace Prinovio.Examples{
    public class DynamicHeightCell_wyniki_partia : DynamicHeightCell
    {
		
		public Image logo;
		public Image win;
        private void Awake()
        {
        }
		void Update()
		{
			
			m_rowNumberText.text = Political_GameManager.partie_temp.ElementAt(rowNumber).Value.name;
			// The logo path is "partie/" plus the party's logo value; if no sprite is found there,
			// Resources.Load returns null and the image gets no sprite.
			logo.sprite=(Resources.Load<Sprite>("partie/"+Political_GameManager.partie_temp.ElementAt(rowNumber).Value.logo));
			id.text = Political_GameManager.partie_temp.ElementAt(rowNumber).Value.id.ToString ();
			skill_text.text = Political_GameManager.partie_temp.ElementAt(rowNumber).Value.wybory_poparcie_view();
			if(Political_GameManager.partie_temp.ElementAt(rowNumber).Value.win)
			{
				win.gameObject.SetActive(true);
			}
			else
			{
				win.gameObject.SetActive(false);
			}
		}
		void Start()
		{
			
			for (int i =0; i < GameManager.ilosc;i++)
				onCellHeightChanged.Invoke(i,80);
			
				
		}
		public void click()
		{
		}
        public void show_popup()
		{
			
		
		}
		/// <summary>
		/// Maps 1 to 6 to platform labels, for example 1 gives "PC" and 6 gives "PS4"; any other
		/// value gives "NONE".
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
