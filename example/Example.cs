/*
 * Builds a scene by hand, sends it the Awake, Start and Update messages an editor would, then
 * prints the player's pose and the enemy's state. Body and head colliders both name the enemy as
 * RootObject. The shared scene is cleared first, so each call starts fresh.
 */
using System;
using UnityEngine;

// Plays the Unity editor's part.
public static class Example
{
    public static void Main()
    {
        GameObject.scene.Clear();
        var player = new GameObject("Player", typeof(FPSController), typeof(FPSInputController));
        new GameObject("MP5KA4", typeof(GunHanddle), typeof(AS_Bullet));
        // Tilted up 0.1, this ray from the origin passes through the head at (0, 1, 10) and misses
        // the body.
        new GameObject("RPG", typeof(GunHanddle), typeof(AS_Bullet)).transform.forward = new Vector3(0, 0.1f, 1);
        var enemy = new GameObject("Enemy", typeof(Status), typeof(DamageManager));
        var body = new GameObject("Body", typeof(Collider), typeof(Hit_Body)).GetComponent<Hit_Body>();
        body.transform.position = new Vector3(0, 0, 10);
        body.RootObject = enemy;
        body.Sound = new AudioClip { name = "hit" };
        var head = new GameObject("Head", typeof(Collider), typeof(Hit_Head)).GetComponent<Hit_Head>();
        head.transform.position = new Vector3(0, 1, 10);
        head.RootObject = enemy;
        Send("Awake");
        Send("Start");
        Input.axes["Vertical"] = 1;
        Input.mouseDown = true;
        // Ten Updates, with the mouse 10 pixels further right each time.
        for (int x = 900; x < 1000; x += 10)
        {
            Input.mousePosition = new Vector2(x, 540);
            Send("Update");
        }
        player.GetComponent<FPSInputController>().Is_shooitng(true);
        var status = enemy.GetComponent<Status>();
        Console.WriteLine($"{player.transform.position} {player.transform.eulerAngles} HP {status.HP} reaction {status.HitReaction}");
    }

    public static void Send(string message)
    {
        GameObject.scene.ForEach(g => g.SendMessage(message));
    }
}
