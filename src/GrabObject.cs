/*
 * Mouse-drags this object: while held, gravity is off and it eases toward the guide each frame;
 * release restores gravity and throws it.
 */
using UnityEngine;

public class GrabObject : MonoBehaviour
{
    public Rigidbody rb;
    public float pickupSpeed = 2f;
    public GameObject tempParent;
    public Transform guide;
    public int rbSpeed = 15;
    public bool grabCheck = false;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        if(grabCheck)
        {
            transform.position = Vector3.Lerp(transform.position, guide.transform.position, Time.deltaTime * pickupSpeed);
            rb.velocity = Vector3.zero;
        }

    }

    private void OnMouseDown()
    {
        rb.useGravity = false;
        grabCheck = true;
        
    }

    private void OnMouseUp()
    {
        rb.useGravity = true;
        grabCheck = false;
        // Throw speed grows with the leftover gap: 0.4 units at rbSpeed 15 gives 6 units per
        // second.
        rb.velocity = (guide.transform.position - transform.position) * rbSpeed;
    }

   
}
