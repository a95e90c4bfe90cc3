// Stand-in for the Unity engine, which no registry here serves: only what GravityAdjuster uses.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Physics
    {
        public static Vector3 gravity { get; set; }
    }

    public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow }

    public static class Input
    {
        /// <summary>The keys pressed in the current frame; the host clears and fills it before each OnUpdate().</summary>
        public static readonly HashSet<KeyCode> Pressed = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => Pressed.Contains(key);
    }
}
