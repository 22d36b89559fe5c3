/*
 * Lets the attached AudioSource finish its current clip (unless skipIntro is set), then starts the
 * loop clip once and repeats it. Each frame, every source in AllSound is set to its remembered
 * base volume times MasterVolume.
 */
using System.Collections.Generic;
using UnityEngine;
public class SoundManager : MonoBehaviour
{
    public bool skipIntro;

    public List<AudioSource> AllSound;
    public List<AudioSource> Music;
    public List<AudioSource> SoundFX;

    public AudioClip loop;

    private AudioSource audioS;
    private bool loopHasStarted;
    /// <summary>
    /// Keeps each source's volume from the first frame it is seen. Scaling from that fixed base
    /// means 0.8 at master 0.5 stays 0.4 every frame instead of shrinking again each frame.
    /// </summary>
    private Dictionary<AudioSource, float> baseVolume = new();

    public float MasterVolume = 1f;
    // Start is called before the first frame update
    void Start()
    {
        audioS = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (!skipIntro)
        {
            // The flag clears on the first frame the source is found stopped.
            if (!audioS.isPlaying && isPlayingIntro)
            {
                isPlayingIntro = false;
            }
            if (!isPlayingIntro && !loopHasStarted)
            {
                loopHasStarted = true;
                audioS.clip = loop;
                audioS.loop = true;
                audioS.Play();
            }
        }
        else if (!loopHasStarted)
        {
            loopHasStarted = true;
            audioS.clip = loop;
            audioS.loop = true;
            audioS.Play();
        }
        foreach (AudioSource son in AllSound)
        {
            baseVolume.TryAdd(son, son.volume);
            son.volume = baseVolume[son] * MasterVolume;
        }
    }

    public void ChangeVolume(List<AudioSource> SourceSon, float VolumeSon)
    {
        foreach (AudioSource son in SourceSon)
        {
            son.volume = VolumeSon;
            // Updating the base keeps the next Update from reverting it; Update then multiplies it
            // by MasterVolume.
            baseVolume[son] = VolumeSon;
        }
    }

    private bool isPlayingIntro = true;

}
