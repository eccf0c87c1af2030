/*
 * Handles a bullet hitting a body part by applying the bullet's unscaled damage and force to the
 * root object's Status, then playing audio at the hit point and running the base hit handling.
 */
using UnityEngine;

public class Hit_Body : AS_BulletHiter
{
    public bool isHead;
    public DamageManager damageManage;
    public int Suffix = 2;
    public float DamageMult = 3;
    void Start()
    {
        isHead = false;

        if (damageManage == null)
        {
            // Falls back to the root object's DamageManager when none was assigned.
            damageManage = RootObject.GetComponent<DamageManager>();
        }
    }

    public override void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
        if (damageManage)
        {
            isHead = false;
        }

        if (RootObject.GetComponent<Status>())
        {
            // Integer Random.Range excludes its upper bound, so the last argument is 0 or 1.
            RootObject.GetComponent<Status>().ApplyDamage(
                     bullet.Damage, bullet.transform.forward * bullet.HitForce, Random.Range(0, 2));
        }


        AddAudio(hit.point);
        base.OnHit(hit, bullet);
    }
}
