using UnityEngine;

public class MarkController : MonoBehaviour
{
    //different mark images
    public Sprite WhiteBall;
    public Sprite BlueBall;
    public Sprite RedBall;

    private SpriteRenderer markSpriteRenderer;
    public bool markReached;
    private int Count;

    // Start is called before the first frame update
    void Start()
    {
        markSpriteRenderer = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //If the player hits the marker it changes color and sets markReached to true, if the marker was already hit, markReached equals true and nothing happens.
    //Calls the Method to raise the Points in Gamemaster.
    void OnTriggerEnter2D(Collider2D other)
    {
       
        if(other.tag == "Player")
        {
            print ("hit");
            

            // This guard keeps a marker from scoring twice; one set reached in the Inspector never
            // scores.
            if(markReached)
            {
               return;
            }

            

            markSpriteRenderer.sprite = BlueBall;
            markReached = true;

            // GameMaster's Awake must have run so gm is set; each new marker adds 100.
            GameMaster.gm.setCountText();
           
        }
    }
}
