// The host's part: the player, its bullet, a wall, and a frame an input line.
using UnityEngine;

var shoot = new ShootController();
new GameObject(new Transform(), new Rigidbody2D(), new PlayerController(), new PlayerTurnController(), shoot);
shoot.gunBarrelEnd = shoot.transform;
shoot.bullet = new GameObject(new Transform(), new Rigidbody2D(), new BulletController());
GameObject.Destroy(shoot.bullet);
new GameObject(new Transform { position = new(0, -5) }, new Collider2D());
while (Console.ReadLine()?.Split(' ') is [var held, var x, var y])
{
    Input.held = held;
    Input.mousePosition = new(float.Parse(x), float.Parse(y));
    GameObject.Frame();
    Console.WriteLine($"{Time.time:F2} {string.Join(" ", GameObject.scene.Select(o => o.transform.position))}");
}
