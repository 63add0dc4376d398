/*
 * Lets the current player buy up to four upgrades for the city card their party is on, and shows
 * which of the four are already bought. The party is taken by position actual_player from
 * Political_GameManager.partie, and its pozycja_karta is then used as a position into
 * Political_GameManager.miasta; both wypelnij and click find the card this way on every access.
 * click spends the party's wplywy, sets the matching flag on the card, calls wypelnij to refresh
 * the four images, and appends a log line to the shared Political_GameManager.message list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections .Generic;
using System.Linq;

public class ulepszenia_controller : MonoBehaviour {


	/// <summary>
	/// Each image matches the flag of the same name on the current city card and is shown exactly
	/// when that flag is set.
	/// </summary>
	public Image u1;
	public Image u2;
	public Image u3;
	public Image u4;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Recomputes all four images from scratch on each call, so it can follow any change to the
	/// card's flags; nothing is cached between calls.
	/// </summary>
	public void wypelnij()
	{

						// ElementAt counts entries in enumeration order, so pozycja_karta is a
						// position within miasta, not a dictionary key; a position at or beyond
						// the count makes ElementAt throw.
						if (Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u1) {
								u1.gameObject.SetActive (true);
						} else {
								u1.gameObject.SetActive (false);
						}

						if (Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u2) {
								u2.gameObject.SetActive (true);
						} else {
								u2.gameObject.SetActive (false);
						}
						if (Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u3) {
								u3.gameObject.SetActive (true);
						} else {
								u3.gameObject.SetActive (false);
						}
						if (Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u4) {
								u4.gameObject.SetActive (true);
						} else {
								u4.gameObject.SetActive (false);
						}

	}

	/// <summary>
	/// i selects the upgrade, 1 to 4, costing 10, 20, 30 or 40 wplywy; any other value does
	/// nothing. A purchase happens only if the flag is not yet set and the party holds at least the
	/// cost, so clicking an owned upgrade or one the party cannot afford changes nothing and logs
	/// nothing.
	/// </summary>
	public void click(int i)
	{
		if (i==1)
		{
				
						if (!Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u1) {
								// The check is inclusive: a party with exactly 10 can buy, leaving
								// 0.
								if (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy >= 10) {
										Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u1 = true;
										// The cost moves from wplywy into dodane_wplywy, so the
										// sum of the two stays the same; for example 25 and 0
										// become 15 and 10.
										Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy -= 10;
										Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.dodane_wplywy += 10;
					// Called after the flag is set so the newly bought upgrade's image appears at
					// once.
					wypelnij();
					
					
										// If DEMOCRACY_MENU.Language is neither "PL" nor "EN",
										// mess stays empty and an empty string is still appended
										// below.
										string mess = string.Empty;
					if (DEMOCRACY_MENU.Language=="PL")
						{
										mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						}
						if (DEMOCRACY_MENU.Language=="EN")
						{
							mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  upgrade: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						
						}
					
										// The line is always appended;
										// message_political_initialize.create is raised only while
										// GameManager.t_view equals "Message_Political", otherwise
										// the list simply grows.
										Political_GameManager.message.Add (mess);
										if (GameManager.t_view == "Message_Political")
										{
											message_political_initialize.create = true;
										}


					
								}
					
					
						}
					

		
		}



		if (i==2)
		{
						if (!Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u2) {
								// Example: with wplywy 25 this passes and leaves 5; with 15 it
								// fails and u2 stays false.
								if (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy >= 20) {
										Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u2 = true;
										Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy -= 20;
										Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.dodane_wplywy += 20;
					wypelnij();
								
								// Besides the flag, upgrade 2 adds 2 to dodatki of the entry in
								// Political_GameManager.cards indexed by the city card's owner_id;
								// this happens on every purchase, with no upper limit.
								Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].dodatki+=2;
					
										string mess = string.Empty;
					if (DEMOCRACY_MENU.Language=="PL")
						{
										mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						}
						if (DEMOCRACY_MENU.Language=="EN")
						{
							mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  upgrade: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						
						}
					
										Political_GameManager.message.Add (mess);
										if (GameManager.t_view == "Message_Political")
										{
											message_political_initialize.create = true;
										}
								}
						}
		}

		if (i==3)
		{
				if (!Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u3) {
						// Example: wplywy 35 leaves 5 after buying; 29 is refused.
						if (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy >= 30) {
								Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u3 = true;
								Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy -= 30;
								Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.dodane_wplywy += 30;
			                    wypelnij();
								// Upgrade 3 raises the owner card's sila by 1 only while it is
								// below 10, so a card at 9 goes to 10 and a card already at 10
								// keeps 10; the 30 wplywy are spent either way.
								if (Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].sila<10)
								{
										Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].sila+=1;
								}
					
										string mess = string.Empty;

										if (DEMOCRACY_MENU.Language=="PL")
										{
											mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
										}
										if (DEMOCRACY_MENU.Language=="EN")
										{
											mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  upgrade: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						
										}
					
										Political_GameManager.message.Add (mess);
										if (GameManager.t_view == "Message_Political")
										{
											message_political_initialize.create = true;
										}

						}
				}
					

		}

		if (i==4)
		{
				if (!Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u4) {
						// Upgrade 4 only sets the flag and moves the 40 wplywy; it changes no card
						// stats.
						if (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy >= 40) {
								Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.u4 = true;
								Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.wplywy -= 40;
								Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.dodane_wplywy += 40;
						    wypelnij();
					
					
										string mess = string.Empty;
					if (DEMOCRACY_MENU.Language=="PL")
						{
										mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						}
						if (DEMOCRACY_MENU.Language=="EN")
						{
							mess = Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.name + " )  upgrade: " + Political_GameManager.miasta.ElementAt (Political_GameManager.partie.ElementAt (Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
						
						}
					
										Political_GameManager.message.Add (mess);
										if (GameManager.t_view == "Message_Political")
										{
											message_political_initialize.create = true;
										}
								}
					
						}
					

		}
	

	}
}
