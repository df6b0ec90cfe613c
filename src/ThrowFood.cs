using UnityEngine;

public class ThrowFood : MonoBehaviour
{
    [SerializeField] GameObject foodProjectile;

    // Update is called once per frame
    void Update()
    {
        if(Input.GetButtonDown("Fire1")){
            // Spawns at the player with no rotation, so the projectile's forward is world +Z.
            Instantiate(foodProjectile, transform.position, Quaternion.identity);
        }
    }
}
