/*
 * Move scales direction by Speed and Time.deltaTime, so 5 × 0.02 gives 0.1 per unit step; Aim adds
 * drag x as yaw and minus drag y as pitch, times Sensitivity.
 */
using UnityEngine;

public class FPSController : MonoBehaviour
{
    public float Speed = 5;
    public float Sensitivity = 0.1f;
    public float breathHeld; // 0 breathing, 1 held

    public void Move(Vector3 direction)
    {
        transform.position += direction * Speed * Time.deltaTime;
    }

    public void Aim(Vector2 drag)
    {
        transform.eulerAngles += new Vector3(-drag.y, drag.x, 0) * Sensitivity;
    }

    public void Holdbreath(float held)
    {
        breathHeld = held;
    }
}
