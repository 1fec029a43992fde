/*
 * Makes the camera follow the player at a constant offset and keep facing it, updating after all
 * movement each frame.
 */
using UnityEngine;

public class Cam_Movement : MonoBehaviour
{
    public Transform player;

    private Vector3 offset;

    public float turnSpeed = 4.0f;
    public float offsetY = 10;
    public float offsetZ = 5;

    void Start()
    {
        // Measured from the starting positions, so the camera's placement in the scene sets the
        // follow distance.
        offset = transform.position - player.transform.position;
    }

    void LateUpdate()
    {
        transform.LookAt(player.transform.position);

        //Camera Follow Player
        transform.position = player.position + offset;
        //Camera Focus On Player
        transform.LookAt(player.position);
    }
}
