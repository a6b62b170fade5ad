/*
 * Game/Sound menu asset that pairs an audio clip with a name, volume and loop flag.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NewSound", menuName = "Game/Sound")]
public class SoundData : ScriptableObject
{
    public string soundName;
    public AudioClip audioClip;
    public float volume;
    public bool loop;

    public enum category { Music, SFX, UI }
}
