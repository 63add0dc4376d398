/*
 * A list cell that shows the political messages, newest first, and sets the first ilosc rows to a
 * height of 50 when it starts.
 */
using UnityEngine;

using System.Linq;
using UnityEngine.UI;

namespace Prinovio.Examples
{
	public class DynamicHeightCell_message_political : DynamicHeightCell
	{

		void Awake () {

		}


		
		// Update is called once per frame
		void Update () {

			 // Rows count back from the end; with 3 messages, row 0 shows index 2 and row 2 shows
			 // index 0.
			 m_rowNumberText.text = Political_GameManager.message.ElementAt(Political_GameManager.message.Count - 1 - rowNumber);


			

		}
		void Start ()
		{
			
			for (int ia = 0; ia < GameManager.ilosc; ia++)    
			{  
				onCellHeightChanged.Invoke(ia, 50);
				
			}  
			
			
		}
	}


}
