using UnityEngine;

public class PlayerTurnController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        float deltaX = mousePosition.x - transform.position.x;

        // Atan2 covers all four quadrants; a mouse straight left gives 180 degrees, so the
        // sprite's local right axis faces the cursor.
        float angle = Mathf.Atan2(mousePosition.y - transform.position.y, deltaX) * Mathf.Rad2Deg;
        transform.rotation = Quaternion.Euler(0f, 0f, angle);
    }
}
