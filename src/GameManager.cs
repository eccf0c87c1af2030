/*
 * Holds one static flag, is_touch, shared by all code without an instance.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static bool is_touch;
}
