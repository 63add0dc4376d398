/*
 * Recolors map region images when other code requests it through two static fields. A caller sets
 * change_partia to a key of Political_GameManager.partie, or to -1 for black, and sets change to a
 * region number. The next Update paints that region and resets both fields to 0. Only regions 1 to
 * 6 are handled.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mapa_Colors : MonoBehaviour {
    public Image k1;
    public Image k2;
    public Image k3;
    public Image k4;
    public Image k5;
    public Image k6;
    public Image k7;
    public Image k8;
    public Image k9;
    public Image k10;
    public Image k11;
    public Image k12;
    public Image k13;
    public Image k14;
    public Image k15;
    /// <summary>
    /// Region to recolor, 1 to 6, with 0 meaning nothing is pending. Because the handled branch
    /// sets it back to 0, at most one region changes per frame, and a second request made before
    /// Update overwrites the first.
    /// </summary>
    public static int change = 0;
    /// <summary>
    /// Party key whose color is used, or -1 for black. It must be set together with change before
    /// the next frame, because a change left with the reset value 0 looks up party key 0.
    /// </summary>
    public static int change_partia = 0;
   
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


        if(change == 1 )
        {
            print("zmiana");
            // -1 is checked first, so it is never used as a party key.
            if (change_partia == -1)
            {
                k1.color = Color.black;
                change = 0;
                change_partia = 0;

            }
            else
            { 
            k1.color = Political_GameManager.partie[change_partia].color;
            change = 0;
            change_partia = 0;
                print("zmiana");
            }
        }

        if (change == 2)
        {
            if (change_partia == -1)
            {
                k2.color = Color.black;
                change = 0;
                change_partia = 0;

            }
            else { 
            k2.color = Political_GameManager.partie[change_partia].color;
            change = 0;
            change_partia = 0;
                print("zmiana");
            }
        }

        if (change == 3)
        {
            if (change_partia == -1)
            {
                k3.color = Color.black;
                change = 0;
                change_partia = 0;

            }
            else
            {
                k3.color = Political_GameManager.partie[change_partia].color;
                change = 0;
                change_partia = 0;
                print("zmiana");
            }
        }

        if (change == 4)
        {
            if (change_partia == -1)
            {
                k4.color = Color.black;
                change = 0;
                change_partia = 0;

            }
            else
            {
                k4.color = Political_GameManager.partie[change_partia].color;
                change = 0;
                change_partia = 0;
                print("zmiana");
            }
        }


        if (change == 5)
        {
            if (change_partia == -1)
            {
                k5.color = Color.black;
                change = 0;
                change_partia = 0;

            }
            else
            {
                k5.color = Political_GameManager.partie[change_partia].color;
                change = 0;
                change_partia = 0;
                print("zmiana");
            }
        }

        if (change == 6)
        {
            if (change_partia == -1)
            {
                k6.color = Color.black;
                change = 0;
                change_partia = 0;

            }
            else { 
            k6.color = Political_GameManager.partie[change_partia].color;
            change = 0;
            change_partia = 0;
            }
        }
    }
}
