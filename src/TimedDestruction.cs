using UnityEngine;

public class TimedDestruction : MonoBehaviour
{
    [SerializeField] float timeToLive = 6;
    // Start is called before the first frame update
    void Start()
    {
        // Uses the Inspector value at Start; later changes to timeToLive have no effect.
        Invoke("DestroyThisObject", timeToLive);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void DestroyThisObject(){
        Destroy(gameObject);
    }
}
