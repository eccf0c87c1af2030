using UnityEngine;

// The parts only look it up.
public class DamageManager : MonoBehaviour
{
}
