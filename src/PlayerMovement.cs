using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    [SerializeField] float moveSpeed = 20.0f;
    [SerializeField] float leftLimit = -20f;
    [SerializeField] float rightLimit = 20f;
    
    // Update is called once per frame
    void Update()
    {
        float horizontalMove = Input.GetAxis("Horizontal") * moveSpeed * Time.deltaTime;
        // Axis value in -1..1; at 20 speed and 0.016s frame this moves at most 0.32 units.
        transform.Translate(Vector3.right * horizontalMove);

        // Check if the player is within the game limits
        if (transform.position.x < leftLimit)
        {
            // Clamp after moving, so the player never ends a frame outside leftLimit..rightLimit.
            transform.position = new Vector3(leftLimit, transform.position.y, transform.position.z);
        }
        else if (transform.position.x > rightLimit)
        {
            transform.position = new Vector3(rightLimit, transform.position.y, transform.position.z);
        }
    }
    
}
