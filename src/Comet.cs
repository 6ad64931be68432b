/*
 * On enable, records the position and fires the comet opposite its tail's forward at speed; Update
 * moves it back to that position below y = -9, keeping its velocity so the path repeats.
 */
using UnityEngine;

public class Comet : MonoBehaviour
{
    public ParticleSystem tail;
    public int speed= 5;

    private Vector3 startPos;
    void OnEnable()
    {
        startPos = transform.position;
        tail.GetComponent<Renderer>().sortingLayerName = "Foreground";
        this.gameObject.GetComponent<Rigidbody2D>().velocity = -tail.transform.forward * speed;
    }

    // Update is called once per frame
    void Update()
    {
        if (this.transform.position.y < -9f)
        {
            this.transform.position = startPos;
        }
    }
}
