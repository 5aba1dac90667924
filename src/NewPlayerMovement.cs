using UnityEngine;

public class NewPlayerMovement : MonoBehaviour
{
    public Transform Guide;
    public Rigidbody rb;
    public float moveSpeed = 20.0f;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        // The step is capped at moveSpeed units per second, after which the object turns to face
        // the guide.
        transform.position = Vector3.MoveTowards(transform.position, Guide.transform.position, moveSpeed * Time.deltaTime);
        transform.LookAt(Guide);
    }

}
