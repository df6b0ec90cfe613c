// Does the host's part: loads the scene, then plays a frame a line.
using System;
using System.Linq;
using UnityEngine;

// Builds the scene once, then treats each line of standard input as one 0.02-second frame of keys
// and prints every scene object's name and position after it.
Example.Load();
while (Console.ReadLine() is string line)
{
    Example.Play(line, 0.02f);
    Console.WriteLine(string.Join(" ", Engine.Scene.Select(g => $"{g.name} {g.transform.position}")));
}

public static class Example
{
    public static void Load()
    {
        Engine.Scene.Clear();
        // Food and Animal are templates that are never added to the scene, so only copies made by
        // Instantiate run.
        var food = new GameObject("Food", typeof(Collider), typeof(MoveForward), typeof(TimedDestruction));
        var animal = new GameObject("Animal", typeof(Collider), typeof(MoveForward), typeof(TimedDestruction), typeof(AnimalCollision));
        var spawner = new GameObject("Spawner", typeof(AnimalSpawner)) { transform = { position = new Vector3(0, 0, 20) } };
        Engine.Set(spawner.components[0], "animals", new[] { animal });
        var player = new GameObject("Player", typeof(PlayerMovement), typeof(ThrowFood));
        Engine.Set(player.components[1], "foodProjectile", food);
        Engine.Scene.AddRange([spawner, player]);
    }

    public static void Play(string keys, float seconds)
    {
        Input.axes["Horizontal"] = keys.Contains("left") ? -1 : keys.Contains("right") ? 1 : 0;
        Input.axes["Fire1"] = keys.Contains("fire") ? 1 : 0;
        // Starting half a step in rounds to whole steps: 0.02 gives one step, 2 gives 100, and 0
        // gives none.
        for (var time = 0.01f; time < seconds; time += 0.02f)
        {
            Engine.Step(0.02f);
        }
    }
}
