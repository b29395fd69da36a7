using UnityEngine;

public class AudioScore : MonoBehaviour
{
    public AudioClip Points;

    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().playOnAwake = false;
        // Needs an AudioSource on the same object; each trigger entry plays this clip.
        GetComponent<AudioSource>().clip = Points;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        GetComponent<AudioSource>().Play();
    }
}
