/*
 * Shows one party row from Political_GameManager.partie_temp with name and leader_name, logo, id
 * and the wynik() result. The win image follows the party's select flag, not win.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

namespace Prinovio.Examples{
    public class DynamicHeightCell_partia_score : DynamicHeightCell
    {
		
		public Image logo;
		public Image win;
        private void Awake()
        {
        }
		void Update()
		{
			
			// The text is the name, two spaces, then the leader in parentheses and a trailing
			// space, so name "A" and leader "B" give "A  (B) ".
			m_rowNumberText.text = Political_GameManager.partie_temp.ElementAt(rowNumber).Value.name+"  ("+Political_GameManager.partie_temp.ElementAt(rowNumber).Value.leader_name+") ";
			logo.sprite=(Resources.Load<Sprite>("partie/"+Political_GameManager.partie_temp.ElementAt(rowNumber).Value.logo));
			id.text = Political_GameManager.partie_temp.ElementAt(rowNumber).Value.id.ToString ();
			skill_text.text = Political_GameManager.partie_temp.ElementAt(rowNumber).Value.wynik().ToString();
			if(Political_GameManager.partie_temp.ElementAt(rowNumber).Value.select)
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
			
			// Sends height 80 for each index below GameManager.ilosc, the same value for every
			// row.
			for (int i =0; i < GameManager.ilosc;i++)
				onCellHeightChanged.Invoke(i,80);
			
				
		}
		public void click()
		{
		}
        public void show_popup()
		{
			
		
		}
        
    }
}
