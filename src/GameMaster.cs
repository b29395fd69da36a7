using UnityEngine;
using UnityEngine.UI;

public class GameMaster : MonoBehaviour
{
    //static variable before counting up
    public static GameMaster gm;
    public Text countText;
    public int count;

    //startup
    private void Awake()
    {
        gm = this;
        // This adds 100 at once, so a count starting at 0 shows 100.
        setCountText();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //define the countText
    public void setCountText()
    {
        count = count + 100;
        countText.text = " " + count;
    }
}
