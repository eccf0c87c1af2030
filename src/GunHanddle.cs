/*
 * Casts a ray along the gun's forward and, if the hit collider has an AS_BulletHiter, calls its
 * OnHit with this gun's AS_Bullet; both fire methods share this.
 */
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
    private void machineGunFire()
    {
        if (Physics.Raycast(transform.position, transform.forward, out RaycastHit hit) && hit.collider.GetComponent<AS_BulletHiter>())
        {
            hit.collider.GetComponent<AS_BulletHiter>().OnHit(hit, GetComponent<AS_Bullet>());
        }
    }

    private void grenadeLauncherFIre()
    {
        machineGunFire();
    }
}
