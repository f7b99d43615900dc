using UnityEngine;

public class ShootController : MonoBehaviour
{
    public float fireRate = 5f;
    public float reloadTime = 1f;
    public int magazineSize = 20;

    public GameObject bullet;
    public Transform gunBarrelEnd;

    private float canFire;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0) && Time.time > canFire)
        {
            Instantiate(bullet, gunBarrelEnd.position, gunBarrelEnd.rotation);
            // One shot per 1 / fireRate seconds: 5 gives 0.2 seconds; a fireRate of zero makes the
            // next time infinite.
            canFire = Time.time + 1 / fireRate;
        }
    }
}
