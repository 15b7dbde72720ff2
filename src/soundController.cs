using UnityEngine;

/// <summary>
/// Persistent singleton that plays the music and the sound effects from Resources/Sounds.
/// </summary>
public class soundController : MonoBehaviour
{
    public static soundController instance = null;
    /// <summary>
    /// The music; settings change its volume.
    /// </summary>
    public AudioSource bgmSound;
    public AudioSource effectSound;

    private void Awake()
    {
        //Check if instance already exists
        if (instance == null)

            //if not, set instance to this
            instance = this;

        //If instance already exists and it's not this:
        else if (instance != this)

            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of this controller.
            Destroy(gameObject);

        //Sets this to not be destroyed when reloading scene
        DontDestroyOnLoad(gameObject);

        bgmSound = gameObject.AddComponent<AudioSource>();
        bgmSound.loop = true;
        bgmSound.clip = Resources.Load<AudioClip>("Sounds/bgm");
        effectSound = gameObject.AddComponent<AudioSource>();
    }

    public void PlayBGM()
    {
        if (!bgmSound.isPlaying)
        {
            bgmSound.Play();
        }
    }

    public void StopBGM()
    {
        bgmSound.Stop();
    }

    public void PlayingSound(string name)
    {
        effectSound.PlayOneShot(Resources.Load<AudioClip>("Sounds/" + name));
    }

    public void PlayGameWin()
    {
        PlayingSound("gamewin");
    }

    public void PlayGameOver()
    {
        PlayingSound("gameover");
    }
}
