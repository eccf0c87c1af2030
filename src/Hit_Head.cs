using UnityEngine;

public class Hit_Head : AS_BulletHiter
{
    public bool isHead;
    public DamageManager damageManage;
    public int Suffix = 2;
    public float DamageMult = 3;
    void Start()
    {
        isHead = false;

        // Only look up the root object's DamageManager when none was assigned in the Inspector.
        if (damageManage == null)
        {
            damageManage = RootObject.GetComponent<DamageManager>();
        }
    }

    public override void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
        if (damageManage)
        {
            isHead = true;
        }
        if (RootObject.GetComponent<Status>())
        {
            // Head hits deal DamageMult times the bullet damage with fixed reaction 2, outside the 0
            // or 1 that body hits use.
            RootObject.GetComponent<Status>().ApplyDamage(
                     (int)(bullet.Damage * DamageMult), bullet.transform.forward * bullet.HitForce, 2);
        }


        AddAudio(hit.point);
        base.OnHit(hit, bullet);
    }
}
