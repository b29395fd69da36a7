using UnityEngine;

public class KillPlayer : MonoBehaviour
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
        
    }

    //Reload the scene, if the player collides with the enemy.
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Only objects tagged Enemy count; MainMenu below must be in the build's scene list.
        if(collision.gameObject.tag == "Enemy")
        {

            anim.SetFloat("State", 400);

            Application.LoadLevel("MainMenu");
        }
    }
}
