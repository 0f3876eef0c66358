using UnityEngine;

/// <summary>
/// Plays the effects and the looping background music. Effects come from Resources/Sound/ and are
/// silent while soundIsOn is false; the music starts with the game.
/// </summary>
public class soundController : MonoBehaviour
{
    public static soundController instance;
    public bool soundIsOn = true;

    private AudioSource bgmSource;
    private AudioSource soundSource;

    private void Awake()
    {
        instance = this;
        bgmSource = gameObject.AddComponent<AudioSource>();
        soundSource = gameObject.AddComponent<AudioSource>();
    }

    void Start()
    {
        PlayBGM();
    }

    public void PlayingSound(string name)
    {
        if (soundIsOn)
        {
            soundSource.PlayOneShot(Resources.Load<AudioClip>("Sound/" + name));
        }
    }

    public void PlayBGM()
    {
        bgmSource.clip = Resources.Load<AudioClip>("Sound/BGM");
        bgmSource.loop = true;
        bgmSource.Play();
    }

    public void StopBGM()
    {
        bgmSource.Stop();
    }
}
