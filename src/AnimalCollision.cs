/*
 * On any trigger contact, destroys both this object and the other.
 */
using UnityEngine;

public class AnimalCollision : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        Destroy(gameObject);
        Destroy(other.gameObject);
    }
}
