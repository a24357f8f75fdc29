// Stand-in for the engine's rendering-side types that the code names (Unity does not run here): Camera,
// Sprite, GUIStyle. Nothing is drawn.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        // The first active camera whose object is tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (var go in GameObject.scene)
                {
                    if (go.tag != "MainCamera" || !go.activeInHierarchy) continue;
                    var cam = go.GetComponent<Camera>();
                    if (cam != null && cam.enabled) return cam;
                }
                return null;
            }
        }
    }

    public class Sprite : Object
    {
    }

    public class GUIStyle
    {
    }
}
