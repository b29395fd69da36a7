using UnityEngine;

public class PlayerManager : MonoBehaviour
{
    private Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
       
       //Sets animationstate according to the player movement (directio of the movement)
       if (Input.GetKey(KeyCode.DownArrow))
       {

           anim.SetFloat("State", 100);
       }

       if (Input.GetKey(KeyCode.LeftArrow))
       {

           anim.SetFloat("State", 200);
       }

       if (Input.GetKey(KeyCode.RightArrow))
       {

           anim.SetFloat("State", 300);
       }

       // The checks run in order, so with several arrows held the later one wins and Up overrides
       // all; with none held, State keeps its last value.
       if (Input.GetKey(KeyCode.UpArrow))
       {

           anim.SetFloat("State", 0);
       }

    }
}
