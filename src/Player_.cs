/*
 * Rolls the player by applying force from the horizontal and vertical input axes each physics
 * step, and ends the game once it falls below a height of -1.
 */
using UnityEngine;

public class Player_ : MonoBehaviour
{

    public Rigidbody rb;

    public float speed;

    void Start()
    {

    }

    void FixedUpdate()
    {
        //Get input for left/right
        float axis_get_x = Input.GetAxis("Horizontal");

        //Get input for backwards/forwards
        float axis_get_z = Input.GetAxis("Vertical");

        Vector3 vectforce = new Vector3(axis_get_x, 0, axis_get_z);

        rb.AddForce(vectforce * speed);

        if (rb.position.y < -1f)
        {
            FindObjectOfType<GameManager>().EndGame();
        }
    }
}
