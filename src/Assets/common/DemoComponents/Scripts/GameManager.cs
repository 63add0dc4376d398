using UnityEngine;
using Prinovio.Examples;

public class GameManager : MonoBehaviour {

	public static string t_view = string.Empty;
	public static int ilosc = 0;

	public DynamicHeightCell wiersz; // wzór wiersza listy

	void Start () {
		ilosc = 0;
		if (t_view == "MojeKarty") {
			ilosc = Political_GameManager.partie [Political_GameManager.id_parti].cards.Count;
		}
		if (t_view == "Karty_miasto") {
			ilosc = Political_GameManager.miasta [Political_GameManager.city_id].karty.Count;
		}
		if (t_view == "Partie") {
			ilosc = Political_GameManager.partie_temp.Count;
		}
		if (t_view == "Message_Political") {
			ilosc = Political_GameManager.message.Count;
		}
		if (t_view == "Wyniki_miasta" || t_view == "Miasto_wyniki_panel") {
			ilosc = Political_GameManager.temp_card.Count;
		}

		for (int i = 0; i < ilosc; i++) {
			DynamicHeightCell nowy = Instantiate (wiersz, transform);
			nowy.rowNumber = i;
		}
	}
}
