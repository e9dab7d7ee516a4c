// Stand-in for Unity's engine: the built-in components that the scripts reach, physics without
// geometry, animation without clips, and JSON.
using System;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public class Material
    {
        public Texture mainTexture { get; set; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    /// <summary>
    /// There are no clips to play: Play reports the clip, which then counts as playing until
    /// another one plays.
    /// </summary>
    public class Animation : Behaviour
    {
        private string mPlaying;

        public bool Play(string animation)
        {
            mPlaying = animation;
            Console.WriteLine("animation: " + name + " plays " + animation);
            return true;
        }

        public bool IsPlaying(string name)
        {
            return mPlaying == name;
        }
    }

    public struct Ray
    {
        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The first enabled camera of an active scene object.
        /// </summary>
        public static Camera main
        {
            get { return Engine.Active<Camera>().FirstOrDefault(c => c.enabled); }
        }

        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray { origin = new Vector3(pos.x, pos.y, transform.position.z), direction = Vector3.forward };
        }
    }

    public static class Physics
    {
        /// <summary>
        /// There is no geometry: the ray hits the first enabled collider of an active scene object.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            Collider collider = Engine.Active<Collider>().FirstOrDefault(c => c.enabled);
            hitInfo = new RaycastHit { collider = collider };
            return collider != null;
        }
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
        }
    }
}
