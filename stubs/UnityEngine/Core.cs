// Stand-in for Unity, not the engine: the plain values, clock, random numbers, log, sounds and
// application calls that the game's scripts use, doing that work on a console.
using System;
using System.IO;

namespace UnityEngine
{
    public class HideInInspector : Attribute { }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public override string ToString() => $"({x:F2}, {y:F2})";
    }

    public struct Color
    {
        public float r, g, b;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
        }

        public static Color red => new Color(1f, 0f, 0f);
        public static Color yellow => new Color(1f, 0.92f, 0.016f);
        public static Color green => new Color(0f, 1f, 0f);
        public static Color white => new Color(1f, 1f, 1f);

        public override string ToString() => $"RGB({r:F2}, {g:F2}, {b:F2})";
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The int form excludes its upper bound.</summary>
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);

        /// <summary>The float form includes both ends, and takes a min above the max.</summary>
        public static float Range(float min, float max) => min + random.Next(16777217) / 16777216f * (max - min);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>Game time, advanced by Engine.Frame.</summary>
    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Application
    {
        /// <summary>The host listens here and ends the program.</summary>
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }

    public class AudioClip
    {
        public string name;
    }

    /// <summary>Prints each clip it plays, so the sounds can be followed in the console.</summary>
    public class AudioSource : Component
    {
        public float volume = 1f;

        public void PlayOneShot(AudioClip clip, float volumeScale = 1f) => Debug.Log("sound: " + clip?.name);
    }

    public static class Resources
    {
        /// <summary>Finds the file of that name in the Resources folder beside the program, or returns null.</summary>
        public static T Load<T>(string path) where T : AudioClip, new()
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            return Directory.Exists(folder) && Directory.GetFiles(folder, path + ".*").Length > 0 ? new T { name = path } : null;
        }
    }
}
