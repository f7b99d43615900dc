using UnityEngine;

public class BulletController : MonoBehaviour
{
    public float projectileSpeed = 10f;
    public float projectileLifetime = 15f;

    private Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        // Lifetime is read once here, so changing projectileLifetime after spawn has no effect; a
        // hit can destroy the bullet sooner.
        Invoke("RemoveBullet", projectileLifetime);
    }

    // Update is called once per frame
    void Update()
    {
        // Negative speed drives the bullet along its local down axis, opposite transform.up.
        rb.velocity = transform.up * -projectileSpeed;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        RemoveBullet();
    }

    void RemoveBullet()
    {
        Destroy(gameObject);
    }
}
