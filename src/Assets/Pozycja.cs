/*
 * A map slot with 2D coordinates that starts free and takes its id from the shared
 * Political_GameManager.id counter.
 */
using UnityEngine;

[System.Serializable]
public class Pozycja
{
    public PozycjaXY position;
    public bool free;
    public int id;

    public Pozycja(float Nx, float Ny)
    {
        position = new PozycjaXY();
        free = true;
        position.x = Nx;
        position.y = Ny;
        id = Political_GameManager.id;
        Political_GameManager.id++;
    }
}
