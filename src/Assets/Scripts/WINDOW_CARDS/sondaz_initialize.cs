/*
 * On request, ranks parties by poparcie in descending order into partie_temp and replaces the
 * panel under view Partie. The exist flag makes sure Destroy runs only after an instance was
 * created, and it is reset after use.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

public class sondaz_initialize : MonoBehaviour {
	
	public static bool create = false;
	public static bool exit = false;
	
	public Object instiateA;
	public GameObject license_to_instiate;

	public bool exist;
	void Start () {
		
	}
	
	void Update () {
		if (create == true) {
			
			// Sorting happens before the panel is instantiated, so the new panel can read the
			// fresh order.
			Political_GameManager.partie_temp = Political_GameManager.partie.OrderByDescending(x => x.Value.poparcie).ToDictionary(x => x.Key,x => x.Value);
			
			
			instiate_sondaz ();
			create = false;
			exist = true;
		}
		
		if( exit == true){
			wylacz_instiate ();
			exit = false;
			
			
		}
		
	}
	
	public void instiate_sondaz(){
		
		
		wylacz_instiate ();
		
		GameManager.t_view = "Partie";
		
		instiateA = Instantiate (license_to_instiate);
	}
	
	public void wylacz_instiate(){
		if (exist == true) {
			exist = false;
			Destroy (instiateA);
		}
	}
}
