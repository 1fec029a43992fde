/*
 * Controls level flow: restarting the scene after a loss, showing the completion UI and then
 * returning to the menu, and pausing on Escape. Delayed steps use Invoke, which follows scaled
 * time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{

    bool hasGameEnded = false;
    public GameObject completeLevelUi;
    public GameObject pauseUi;
    bool paused = false;

    public void EndGame()
    {
        // The flag makes repeated calls schedule only one restart, such as the player's call on
        // every physics step while falling.
        if (hasGameEnded==false)
        {
            hasGameEnded = true;
            Invoke("Restart", 1f);
        }
    }
    void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        //Restarts the level
    }
    public void completeLevel()
    {
        Invoke("uiActive", 0.5f);
        Invoke("loadMenu", 2f);
    }
    void uiActive()
    {
        completeLevelUi.SetActive(true);
    }
    public void loadMenu()
    {
        SceneManager.LoadScene("Menu");
    }

    void LateUpdate()
    {
        if(paused == false)
        {
            if (Input.GetButtonUp(KeyCode.Escape.ToString()))
            {
                // A time scale of zero halts physics and scaled time until unPauseGame sets it
                // back to one.
                Time.timeScale = 0f;
                paused = true;
                showPauseUi();
            }
        }
    }
    void showPauseUi()
    {
        pauseUi.SetActive(true);
    }

    public void unPauseGame()
    {
        Time.timeScale = 1f;
        pauseUi.SetActive(false);
        paused = false;
    }
}
