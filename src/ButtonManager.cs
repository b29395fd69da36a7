/*
 * Loads a scene chosen by name from a button, or quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ButtonManager : MonoBehaviour
{
    public void StartButton(string newGameLevel)
    {
        SceneManager.LoadScene(newGameLevel);
    }

    public void QuitButton()
    {
        Application.Quit();
    }
}
