using UnityEngine;

public class MoveForward : MonoBehaviour
{
    [SerializeField] float moveSpeed = 40f;
    // Update is called once per frame
    void Update()
    {
        // Translate moves in local space, so objects advance along their own facing direction.
        this.transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
    }
}
