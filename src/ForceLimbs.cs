using UnityEngine;

public class ForceLimbs : MonoBehaviour
{
    Rigidbody rb;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    /// <summary>
    /// Gets this object's Rigidbody once; it is null if none is attached.
    /// </summary>
    void Update()
    {
        
    }
}
