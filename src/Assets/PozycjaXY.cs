/*
 * A serializable 2D point: get() returns it as a Vector3 with z of 0, and the implicit conversion
 * from Vector3 drops z.
 */
using UnityEngine;

[System.Serializable]
public class PozycjaXY
{
    public float x;
    public float y;

    public PozycjaXY()
    {   }

    public Vector3 get()
    {
        return new Vector3(x, y);
    }


    public static implicit operator PozycjaXY(Vector3 wektor)
    {
        PozycjaXY pos = new PozycjaXY();
        pos.x = wektor.x;
        pos.y = wektor.y;
        return pos;
    }
}
