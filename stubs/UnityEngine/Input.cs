/*
 * Stand-in for the Unity engine's input, camera and 2D physics (Input, KeyCode, Camera, Physics2D,
 * RaycastHit2D, Collider2D, BoxCollider2D). Input answers what the host set for the frame under
 * way; screen and world are one plane, and a point test hits the enabled box nearest the camera.
 */
using System;
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        public static Vector3 mousePosition;
        internal static bool buttonDown, buttonUp;
        internal static KeyCode? heldKey, keyHeldBefore;

        public static bool GetMouseButtonDown(int button) => button == 0 && buttonDown;

        public static bool GetMouseButtonUp(int button) => button == 0 && buttonUp;

        public static bool GetKeyDown(KeyCode key) => heldKey == key && keyHeldBefore != key;
    }

    public enum KeyCode
    {
        Escape
    }

    public class Camera : Behaviour
    {
        public static Camera main => Object.FindObjectOfType<Camera>();

        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            BoxCollider2D nearest = null;
            foreach (BoxCollider2D box in Engine.Objects().Where(o => o.activeInHierarchy).Select(o => o.GetComponent<BoxCollider2D>()))
            {
                if (box == null || !box.enabled)
                    continue;
                Vector3 centre = box.transform.position;
                if (Math.Abs(origin.x - centre.x) < box.size.x / 2 && Math.Abs(origin.y - centre.y) < box.size.y / 2
                    && (nearest == null || centre.z < nearest.transform.position.z))
                    nearest = box;
            }
            return new RaycastHit2D { collider = nearest };
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size;
    }
}
