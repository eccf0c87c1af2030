using UnityEngine;

public class GameManager : MonoBehaviour
{
    // false: mouse and keyboard.
    public static bool is_touch;
}
