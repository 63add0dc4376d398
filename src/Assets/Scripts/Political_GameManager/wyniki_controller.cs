/*
 * Shows election results for one city at a time, tracking the city by its position selected within
 * Political_GameManager.miasta. show_wyniki, run on Start, picks the mode from the party's
 * wyniki_to_view: 2 starts at position 1 and copies that city's result cards into
 * Political_GameManager.temp_card, while 1 starts at position 0 and skips the copy. next and back
 * step between cities whose typ is 2, and each step refills the labels, recopies temp_card and
 * raises karty_in_wyniki_initialize.create.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using System.Collections.Generic;

public class wyniki_controller : MonoBehaviour {
	private int ilosc=0;
	public Text city_card_name;
	public Text city_card_owner;
	public Image city_card_quality;
	public Image city_card_image;
		
	public Text card_name;
	public Image card_photo;
	public Image card_quality;

	public Text city_name;
	
	private int selected=1;
	// Use this for initialization
	void Start () {
		show_wyniki ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void show_wyniki()
	{
		if(Political_GameManager.partie [Political_GameManager.id_parti].wyniki_to_view == 2)
		{
			selected=1;
			wypelnij ();
			card_to_temp();
			karty_in_wyniki_initialize.create=true;
		}
		if(Political_GameManager.partie [Political_GameManager.id_parti].wyniki_to_view == 1)
		{
			selected=0;
			wypelnij ();
			karty_in_prezydent_wyniki_initialize.create=true;
		}
	}
	public void next()
	{
		selected = next_city();
		wypelnij ();
		card_to_temp ();
		karty_in_wyniki_initialize.create=true;
	}
	public void back()
	{
		selected = back_city();
		wypelnij ();
		card_to_temp ();
		karty_in_wyniki_initialize.create=true;
	}
	/// <summary>
	/// Returns the first position after selected whose city has typ 2, or 1 if none follows; e.g.
	/// with typ-2 cities at 1, 3 and 5, selected 3 gives 5 and selected 5 wraps to 1.
	/// </summary>
	public int next_city()
	{
		int i=0;
		foreach(KeyValuePair<int,Miasta> el in Political_GameManager.miasta)
		{
			if(el.Value.typ==2 && i> selected)
			{
				print(i);
				return i;		}
			i++;
		}

		return 1;
	}
	public int back_city()
	{
		// The loop stops before position 0, so 0 is never returned; if no typ-2 city lies before
		// selected, it falls back to 1.
		for(int i = Political_GameManager.miasta.Count-1;i>0;i--)
		{
			if(Political_GameManager.miasta.ElementAt(i).Value.typ==2 && i< selected)
			{
				return i;		}
		}
		
		return 1;
	}
	public void wypelnij()
	{
						city_name.text = Political_GameManager.miasta.ElementAt (selected).Value.name;
						city_card_name.text = Political_GameManager.miasta.ElementAt (selected).Value.name;
						city_card_image.sprite = Resources.Load<Sprite> ("miasta/" + Political_GameManager.miasta.ElementAt (selected).Value.logo);
						city_card_quality.sprite = Resources.Load<Sprite> ("star/" + Political_GameManager.miasta.ElementAt (selected).Value.power);
						city_card_owner.text = Political_GameManager.miasta.ElementAt (selected).Value.rzadzacy ();
			// An owner_id of 0 or less is treated as no owner and shows the "N/A" placeholder with
			// the zero-star sprite.
			if(Political_GameManager.miasta.ElementAt (selected).Value.owner_id>0)
			{
							card_name.text =Political_GameManager.cards[Political_GameManager.miasta.ElementAt (selected).Value.owner_id].name;
							card_photo.sprite = Resources.Load<Sprite> ("politycy/" +Political_GameManager.cards[Political_GameManager.miasta.ElementAt (selected).Value.owner_id].logo);
							card_quality.sprite = Resources.Load<Sprite> ("star/" +Political_GameManager.cards[Political_GameManager.miasta.ElementAt (selected).Value.owner_id].sila);
			}
			else
			{
				card_name.text ="N/A";
				card_photo.sprite = Resources.Load<Sprite> ("politycy/brak");
				card_quality.sprite = Resources.Load<Sprite> ("star/0");
			}

	}
	public void exit()
	{
		selected = 0;
	}
	public void card_to_temp()
	{
		// Cleared first so temp_card holds only the selected city's wyniki, keyed by card id.
		Political_GameManager.temp_card.Clear ();
		foreach(Card el in Political_GameManager.miasta.ElementAt (selected).Value.wyniki)
		{
			Political_GameManager.temp_card.Add (el.id,el);
		}
	}
}
