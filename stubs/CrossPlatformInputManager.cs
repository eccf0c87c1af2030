// Stand-in for Unity's CrossPlatformInput assets.
using System.Collections.Generic;
using UnityEngine;

namespace UnitySampleAssets.CrossPlatformInput;

/// <summary>
/// Reads a named axis value from Input.axes, giving zero for names not present.
/// </summary>
public static class CrossPlatformInputManager { public static float GetAxis(string name) => Input.axes.GetValueOrDefault(name); }
