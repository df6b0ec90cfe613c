/*
 * Every spawnInterval seconds after a two-second delay, spawns a random animals prefab at a random
 * x offset from this object, turned 180 degrees about y.
 */
using UnityEngine;

public class AnimalSpawner : MonoBehaviour
{
    
    [SerializeField] GameObject[] animals;
    [SerializeField] float leftRange = -19;
    [SerializeField] float rightRange = 19;
    [SerializeField] float spawnInterval = 1;
    float timeElapsed;
    void Start()
    {
        // The interval is read only once here, so later spawnInterval changes don't alter the
        // rate.
        InvokeRepeating("SpawnAnimal", 2, spawnInterval);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Integer Random.Range excludes its upper bound, so the index stays inside the array.
    /// </summary>
    void SpawnAnimal(){
        // Random animal index
        int animalIndex = Random.Range(0, animals.Length);
        // Generate a random spawn position
        float spawnPosX = Random.Range(leftRange, rightRange);
        Vector3 spawnPos = Vector3.right * spawnPosX;

        // Spawn animal
        Vector3 spawnLocation = transform.position + spawnPos;
        Instantiate(animals[animalIndex], spawnLocation, Quaternion.Euler(0f, 180f, 0.0f));
        
        timeElapsed = 0;
    }
}
