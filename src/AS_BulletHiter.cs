/*
 * Base for parts that take hits: OnHit does nothing here, and AddAudio plays Sound at a point only
 * when a clip is set.
 */
using UnityEngine;

public class AS_BulletHiter : MonoBehaviour
{
    public GameObject RootObject;
    public AudioClip Sound;

    public virtual void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
    }

    public void AddAudio(Vector3 point)
    {
        if (Sound)
        {
            AudioSource.PlayClipAtPoint(Sound, point);
        }
    }
}
