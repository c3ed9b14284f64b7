// Stand-in for the Touch Controls Kit plug-in (TouchControlsKit): on-screen sticks whose axes the host sets.
using System.Collections.Generic;
using UnityEngine;

namespace TouchControlsKit
{
    public static class InputManager
    {
        static readonly Dictionary<(string, string), float> axes = new Dictionary<(string, string), float>();
        static InputManager() { Engine.Resetting += axes.Clear; }

        /// <summary>Set by the host: the value a controller's axis reads from now on.</summary>
        public static void SetAxis(string controllerName, string axisName, float value) => axes[(controllerName, axisName)] = value;
        public static float GetAxis(string controllerName, string axisName) => axes.TryGetValue((controllerName, axisName), out var v) ? v : 0f;
    }
}
