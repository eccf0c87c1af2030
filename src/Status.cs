/*
 * Keeps an enemy's HP and its last hit: each ApplyDamage subtracts from HP, which may go below
 * zero, and overwrites force and reaction.
 */
using UnityEngine;

public class Status : MonoBehaviour
{
    public int HP = 100;
    public Vector3 HitForce;
    public int HitReaction;

    public void ApplyDamage(int damage, Vector3 force, int reaction)
    {
        HP -= damage;
        HitForce = force;
        HitReaction = reaction;
    }
}
