/*
 * Each frame logs selected_id and shows the no_politics placeholder when it is zero; otherwise it
 * shows the card object instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class select_politic : MonoBehaviour {

	public GameObject no_politics;
	public GameObject card;
	public Text card_name;
	public Image card_image;
	public Image card_star;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		print (Political_GameManager.selected_id);
		if (Political_GameManager.selected_id == 0) {
			no_politics.SetActive(true);
			card.SetActive(false);

		}
		else{
			card.SetActive(true);
			no_politics.SetActive(false);
		}
	}
}
