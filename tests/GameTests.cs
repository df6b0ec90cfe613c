/*
 * Runs the example scene with scripted input and checks the player's steering limits and that food
 * removes an animal.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// List.Find returns null when no object has the name, which the Assert.Null checks rely on.
    /// </summary>
    static GameObject Find(string name) => Engine.Scene.Find(g => g.name == name);

    [Fact]
    public void PlayerSteersWithinTheLimits()
    {
        Example.Load();
        var player = Find("Player").transform;
        Example.Play("right", 2);
        Assert.Equal(20, player.position.x);
        Example.Play("left", 3);
        Assert.Equal(-20, player.position.x);
    }

    [Fact]
    public void FoodRemovesAnAnimalThenExpires()
    {
        Example.Load();
        Example.Play("", 2.1f);
        // After 105 steps an animal is expected to exist, and the player is lined up with it at z
        // 0 before firing.
        Find("Player").transform.position = Find("Animal").transform.position with { Z = 0 };
        Example.Play("fire", 0.02f);
        Example.Play("", 0.28f);
        Assert.Null(Find("Animal"));
        Assert.Null(Find("Food"));
        Example.Play("right", 2);
        Example.Play("fire", 0.02f);
        Example.Play("", 6.1f);
        Assert.Null(Find("Food"));
    }
}
