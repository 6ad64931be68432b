#:include ../src/*.cs
#:include ../stubs/*.cs
using UnityEngine;

var ship = new AlienShip();
ship.SendMessage("Awake");
ship.SendMessage("OnEnable");
Console.WriteLine($"{ship.transform.rotation} {ship.GetComponent<Rigidbody2D>().velocity}");
ship.SendMessage("OnTriggerEnter2D", new Collider2D { tag = "Border" });

var comet = new Comet { tail = new ParticleSystem() };
comet.tail.transform.forward = Vector3.UnitY;
comet.SendMessage("OnEnable");
for (var frame = 0; frame < 150; frame++)
{
    comet.transform.position += comet.GetComponent<Rigidbody2D>().velocity * 0.02f;
    comet.SendMessage("Update");
}
Console.WriteLine($"{ship.gameObject.activeSelf} {comet.tail.GetComponent<Renderer>().sortingLayerName} {comet.transform.position}");
