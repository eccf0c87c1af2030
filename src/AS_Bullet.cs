/*
 * Per-gun hit values; a gun hands its own AS_Bullet to whatever it hits.
 */
using UnityEngine;

public class AS_Bullet : MonoBehaviour
{
    public int Damage = 10;
    public float HitForce = 5;
}
