/*
 * Copies the menu's card dictionary into this manager's cards, keyed by each card's id, and its
 * free cards into free_card.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class Political_GameManager : MonoBehaviour
{

	public void CreateCards()
	{

		
		foreach (KeyValuePair<int, Card> karta in DEMOCRACY_MENU.cards)
		{
			cards.Add(karta.Value.id, karta.Value);
		}
		foreach (Card d in DEMOCRACY_MENU.free_card)
		{
			free_card.Add(d);
		}

	}
		
}
