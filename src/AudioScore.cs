using UnityEngine;

public class AudioScore : MonoBehaviour
{
    public AudioClip Points;

    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().playOnAwake = false;
        // Needs an AudioSource on the same object; each collision plays this clip.
        GetComponent<AudioSource>().clip = Points;
    }

    private void OnCollisionEnter()
    {
        GetComponent<AudioSource>().Play();
    }
}
