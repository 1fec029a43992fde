/*
 * Completes the level when any collider enters this object's trigger.
 */
using UnityEngine;

public class End_Trigger : MonoBehaviour
{

    public GameManager gameManager;

    void OnTriggerEnter()
    {
        gameManager.completeLevel();
    }
}
