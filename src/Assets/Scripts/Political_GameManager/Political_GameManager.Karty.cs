using UnityEngine;
using System.Collections.Generic;
public partial class Political_GameManager : MonoBehaviour
{

	public void CreateCards()
	{

		
		foreach (KeyValuePair<int, Card> text in DEMOCRACY_MENU.cards)
		{
			cards.Add(text.Value.id, text.Value);
		}
		foreach (Card d in DEMOCRACY_MENU.free_card)
		{
			free_card.Add(d);
		}

	}
		
}
