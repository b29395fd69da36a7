/*
 * Sets an enemy's velocity: it starts moving left or right at speed 10, and on hitting one of four
 * named walls it gets a fixed horizontal speed plus a vertical speed of twice its offset from that
 * wall.
 */
using UnityEngine;

public class EnemyMovement : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Integer Random.Range excludes its maximum, so this picks 0 or 1 with equal odds.
        int randomDirection = Random.Range(0, 2);
        if (randomDirection == 0)
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(-10, 0);
        }
        else if (randomDirection == 1)
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(10, 0);
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnCollisionEnter2D(Collision2D hit)
    {
        // Walls one and two give x offsets, three and four give y offsets; for example, enemy x 3
        // and wall x 8 give -5, so the velocity becomes (10, -10).
        float yPosRight = this.transform.position.x - GameObject.Find("wall").transform.position.x;
        float yPosLeft = this.transform.position.x - GameObject.Find("wall2").transform.position.x;
        float xPosDown = this.transform.position.y - GameObject.Find("wall3").transform.position.y;
        float xPosUp = this.transform.position.y - GameObject.Find("wall4").transform.position.y;
        if (hit.gameObject.name == "wall")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(10, yPosRight * 2);
        }
        if (hit.gameObject.name == "wall2")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(-10, yPosLeft * 2);
        }
        if (hit.gameObject.name == "wall3")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(10, xPosDown * 2);
        }
        if (hit.gameObject.name == "wall4")
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(-10, xPosUp * 2);
        }


    }
}
