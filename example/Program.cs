// Plays the engine's part: builds the level, wires the inspector's fields, calls the scripts' private messages and runs a tick per input line.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;

public class Level
{
    public Transform player = new() { position = new(0, 1, -361) };
    public Rigidbody rb = new();
    public PLAYERMOVEMENT movement = new();
    public PlayerCOLLISION collision = new();
    public FOLLOWPLAYER cam = new();
    public SCORE score = new();
    (Vector3 at, Collider c)[] colliders = { (new(0, 1, -340), new() { tag = "Untagged" }), (new(0, 1, -320), new() { tag = "OBSTACLE" }) };
    MonoBehaviour[] all;

    public Level()
    {
        movement.rb = rb;
        collision.movement = movement;
        cam.PLAYER = score.player = player;
        score.score = new TextMeshProUGUI();
        // The order of this array is the order in which Send reaches the scripts. Start runs only
        // after every field above is wired.
        all = new MonoBehaviour[] { movement, collision, cam, score, new GAMEMANAGER(), new AUDIOCLIP() };
        Send("Start");
    }

    static void Call(MonoBehaviour b, string message, params object[] args)
    {
        // Only non-public instance methods are found. A script without the message is skipped by
        // the null check, and a disabled script gets nothing.
        if (b.enabled) b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(b, args);
    }

    public void Send(string message) { foreach (var b in all) Call(b, message); }

    /// <summary>
    /// FixedUpdate sets the velocity first, then the position moves once by velocity times step,
    /// then contacts fire, and Update sees the new position. At a velocity z of 0.8, z goes from
    /// -361 to -360.984.
    /// </summary>
    public void Tick(string keys)
    {
        Input.keys = keys;
        Send("FixedUpdate");
        Vector3 from = player.position, v = rb.velocity;
        float dt = Time.fixedDeltaTime;
        var p = player.position = from + new Vector3(v.x * dt, v.y * dt, v.z * dt);
        // Comparing the old z with the new z makes each collider fire once, not on every tick
        // after the player passes it.
        foreach (var (at, c) in colliders)
            if (from.z < at.z - 1 && p.z >= at.z - 1 && Math.Abs(p.x - at.x) <= 1 && Math.Abs(p.y - at.y) <= 1)
                Call(collision, "OnCollisionEnter", new Collision { collider = c });
        Send("Update");
    }

    public override string ToString() =>
        $"player {player.position} camera {cam.transform.position} aims at {cam.transform.aim} score {score.score.text} controls {(movement.enabled ? "on" : "off")}";

    static void Main()
    {
        var level = new Level();
        // Each input line is the set of keys held for one tick, and the level state is printed
        // after it.
        for (string line; (line = Console.ReadLine()) != null; Console.WriteLine(level)) level.Tick(line);
    }
}
