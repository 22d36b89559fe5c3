// Stand-in for the Unity engine members used here; not the engine.
using System.Collections.Generic;
namespace UnityEngine
{
    public class GameObject : List<Component>
    {
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            Add(c);
            return c;
        }
    }
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component
        {
            return (T)gameObject.Find(c => c is T);
        }
    }
    public class MonoBehaviour : Component
    {
    }
    public class AudioClip
    {
        public float length;
    }
    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1f;
        private float start = float.NaN;
        public float time => Time.time - start;
        public bool isPlaying => loop || time < clip.length;
        public void Play()
        {
            start = Time.time;
        }
    }
    public static class Time
    {
        /// <summary>
        /// Writable here so callers drive the clock, whereas Unity's Time.time is read-only and
        /// advanced by the engine.
        /// </summary>
        public static float time;
    }
}
