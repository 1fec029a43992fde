/*
 * Button handlers that switch scenes by name or quit; each named scene must be in the build
 * settings to load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadScene("Pi_Maze"); //Load scene in the levels  
    }
    public void ViewPi()
    {
        SceneManager.LoadScene("Pi_View");
    }
    public void Back()
    {
        SceneManager.LoadScene("Menu");
    }
    public void QuitGame()
    {
        // Has no effect when running in the editor.
        Application.Quit(); //Quits the game
    }
    public void loadSMaze()
    {
        SceneManager.LoadScene("SPi_Maze");
    }

}
