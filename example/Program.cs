// Does the engine's part for SoundManager, one second a frame.
using System;
using System.Reflection;
using UnityEngine;
public static class Program
{
    public static void Main(string[] args)
    {
        // Time.time is static, so reset it; a previous run in the same process would otherwise
        // shift Play's start.
        Time.time = 0f;
        GameObject go = new GameObject();
        AudioSource music = go.AddComponent<AudioSource>();
        music.clip = new AudioClip { length = 2f };
        music.Play();
        SoundManager sm = go.AddComponent<SoundManager>();
        sm.loop = new AudioClip();
        sm.AllSound = sm.Music = new() { music };
        sm.skipIntro = Array.IndexOf(args, "skip") >= 0;
        // A numeric last argument sets the master volume; "skip" fails to parse and leaves the
        // default.
        if (args.Length > 0 && float.TryParse(args[^1], out float master))
        {
            sm.MasterVolume = master;
        }
        // Start and Update are non-public, so they are invoked by name through reflection.
        Action<string> call = name => typeof(SoundManager).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sm, null);
        call("Start");
        // One pass per second: Play ran at time 0, so music.time equals t until the clip is
        // restarted.
        for (int t = 0; t < 5; t++)
        {
            Time.time = t;
            if (t == 1)
            {
                sm.ChangeVolume(sm.Music, 0.8f);
            }
            call("Update");
            Console.WriteLine(t + "s " + (music.clip == sm.loop ? "loop " : "intro ") + music.time + " " + music.volume);
        }
    }
}
