/*
 * Keeps one scene-wide sound player reachable through instance. Effects play only when the sound
 * flag is on, and background music only when the music flag is on; both flags are read from
 * PlayerPrefs. Stop calls are never gated by either flag.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour
{
    public static PlaySound instance = null;

    public AudioSource bgIntroFirst;
    public AudioSource bgIntroMid;
    public AudioSource bomb;
    public AudioSource catchedDiamond;
    public AudioSource catchedGold;
    public AudioSource catchedRock;
    public AudioSource pullUp;
    public AudioSource scoreAdd;
    public AudioSource scoreAddAfter;
    public AudioSource shoot;
    public AudioSource timeTick;
    public AudioSource touch;
    public AudioSource collectDiamond;
    public AudioSource[] bgSounds;

    bool isSound = true;
    bool isMusic = true;

    void Awake()
    {
        // The first instance claims the static field; any later instance destroys its own
        // GameObject.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(this.gameObject);
        }

        initSound();
    }


    void Start()
    {

    }//end Start


    public void playBgMusic()
    {
        // Random.Range with ints excludes the upper bound, so the index stays valid, but bgSounds
        // needs at least one entry.
        startSoundBg(bgSounds[UnityEngine.Random.Range(0,bgSounds.Length)]);
    }

    public void stopBgMusic()
    {
        // Stops every background source whatever the music flag is.
        for(int i=0; i<bgSounds.Length; i++)
        {
            stopSound(bgSounds[i]);
        }
    }

    // sound
    public void initSound()
    {
        string isOnStr = PlayerPrefs.GetString("sound_on", "empty");
        // A missing key returns "empty" and counts as on; any stored value other than "on" turns
        // sound off.
        if (isOnStr == "empty" || isOnStr == "on")
        {
            isSound = true;
        }
        else
        {
            isSound = false;
        }


        string isMusicOnStr = PlayerPrefs.GetString("music_on", "empty");
        // The same rule applies to music: missing or "on" means on, anything else means off.
        if (isMusicOnStr == "empty" || isMusicOnStr == "on")
        {
            isMusic = true;
        }
        else
        {
            isMusic = false;
        }
    }

    private void startSoundBg(AudioSource au)
    {
        if (isMusic)
        {
            au.Play();
        }
    }

    private void startSound(AudioSource au)
    {
        if (isSound)
        {
            au.Play();
        }
    }

    private void stopSound(AudioSource au)
    {
        // Stop is only called on a source that is playing.
        if (au.isPlaying)
        {
            au.Stop();
        }
    }

    // sound all
    public void playBgIntroFirst()
    {
        // The intro clips go through startSound, so the sound flag controls them, not the music
        // flag.
        startSound(bgIntroFirst);
    }

    public void playBgIntroMid()
    {
        startSound(bgIntroMid);
    }

    public void playBomb()
    {
        startSound(bomb);
    }

    public void playCatchedDiamond()
    {
        startSound(catchedDiamond);
    }

    public void playCatchedGold()
    {
        startSound(catchedGold);
    }

    public void playCatchedRock()
    {
        startSound(catchedRock);
    }

    public void playPullUp()
    {
        startSound(pullUp);
    }

    public void stopPullUp()
    {
        stopSound(pullUp);
    }

    public void playScoreAdd()
    {
        startSound(scoreAdd);
    }

    public void playScoreAddAfter()
    {
        startSound(scoreAddAfter);
    }

    public void playShoot()
    {
        startSound(shoot);
    }

    public void playTimeTick()
    {
        startSound(timeTick);
    }

    public void playTouch()
    {
        startSound(touch);
    }

    public void playCollectDiamond()
    {
        startSound(collectDiamond);
    }
}
