/*
 * Spawns or removes one panel instance through the static create and exit flags. It leaves
 * GameManager.t_view unchanged, and any earlier instance is destroyed before a new one is made.
 */
using UnityEngine;

public class loading_initialize : MonoBehaviour {

	public static bool create = false;
	public static bool exit = false;
	
	public Object instiateA;
	public GameObject license_to_instiate;

	
	void Start () {
		
	}
	
	void Update () {
		if (create == true) {
			instiate_sondaz ();
			create = false;
		}
		
		if (exit == true) {
			wylacz_instiate ();
			exit = false;
		}
	}
	
	public void instiate_sondaz(){
		
		wylacz_instiate ();

		instiateA = Instantiate (license_to_instiate);
	}
	
	public void wylacz_instiate(){
		Destroy (instiateA);
	}


}
