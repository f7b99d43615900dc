using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float playerSpeed = 2f;

    private Rigidbody2D rb;
    private Vector2 movement;

    // Start is called before the first frame update
    void Start()
    {
        rb = gameObject.GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.O))
        {
            Application.Quit();
        }

        // Raw axes give only -1, 0 or 1, so diagonal input is about 1.41 times faster.
        movement.x = Input.GetAxisRaw("Horizontal");
        movement.y = Input.GetAxisRaw("Vertical");
    }

    void FixedUpdate()
    {
        // Time.deltaTime inside FixedUpdate returns the fixed timestep, so speed is units per
        // second: 2 × 0.02 = 0.04 per step.
        rb.MovePosition(rb.position + movement * playerSpeed * Time.deltaTime);
    }
}
