/*
 * Launches the ship on enable with a random tilt and a 100 to 299 force along its local left; a
 * Border trigger stops and deactivates it, so re-enabling launches it again.
 */
using UnityEngine;

public class AlienShip : MonoBehaviour
{
    // Components
    Rigidbody2D rb;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>(); 
    }

    private void OnEnable()
    {
        if (rb != null)
        {
            Quaternion temp = transform.rotation;
            // Tilt is 5 to 29 degrees, since integer Random.Range excludes 30, and it turns
            // negative below y = 0.
            temp.eulerAngles = new Vector3(0f, 0f, Random.Range(5, 30)* Mathf.Sign(transform.position.y));
            transform.rotation = temp;
            rb.AddRelativeForce(-Vector2.right * Random.Range(100, 300));
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Border")
        {
            rb.velocity = Vector2.zero;
            this.gameObject.SetActive(false);
        }
    }

}
