using UnityEngine;

public class SoundBank : MonoBehaviour
{
    public static AudioSource music;
    public static AudioClip xx;
    public static AudioClip pl;
    public AudioClip xxClip;
    public AudioClip plClip;
    // Start is called before the first frame update
    void Start()
    {
        music = GetComponent<AudioSource>();
        xx = xxClip;
        pl = plClip;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
