/*
 * Looks up this object's Rigidbody once at start and keeps it.
 */
using UnityEngine;

public class ForceLimbs : MonoBehaviour
{
    Rigidbody rb;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        
    }
}
