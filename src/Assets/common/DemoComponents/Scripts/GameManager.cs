/*
 * Builds a list of rows. Awake copies the shared t_view, and Start picks a row count from
 * Political_GameManager data for that view, then instantiates the row template under itself
 * numbered 0 to count minus one.
 */
using UnityEngine;
using Prinovio.Examples;

public class GameManager : MonoBehaviour {

	public static string t_view = string.Empty;
	public static int ilosc = 0;

	public DynamicHeightCell wiersz; // wzór wiersza listy
	private string widok; // t_view z chwili utworzenia listy (kilka list może powstać w jednej klatce)

	void Awake () {
		widok = t_view;
	}

	void Start () {
		// A view name that matches no branch gives zero rows.
		ilosc = 0;
		if (widok == "MojeKarty") {
			ilosc = Political_GameManager.partie [Political_GameManager.id_parti].cards.Count;
		}
		if (widok == "Karty_miasto") {
			ilosc = Political_GameManager.miasta [Political_GameManager.city_id].karty.Count;
		}
		if (widok == "Partie") {
			ilosc = Political_GameManager.partie_temp.Count;
		}
		if (widok == "Message_Political") {
			ilosc = Political_GameManager.message.Count;
		}
		if (widok == "Wyniki_miasta" || widok == "Miasto_wyniki_panel") {
			ilosc = Political_GameManager.temp_card.Count;
		}

		for (int i = 0; i < ilosc; i++) {
			DynamicHeightCell nowy = Instantiate (wiersz, transform);
			nowy.rowNumber = i;
		}
	}
}
