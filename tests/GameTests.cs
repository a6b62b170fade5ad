/*
 * Runs the example scene end to end and compares its whole console output. It then checks which
 * enemy-tagged colliders one projectile damages.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void StartShowsTheUpgradesTheShotsAndTheRecord()
    {
        // The stub's PlayerPrefs reads this file, so the record line expects 12 from 12.7.
        File.WriteAllText("PlayerPrefs.txt", "maxWave=12.7");
        StringWriter output = new();
        Console.SetOut(output);
        Scene.Main(["Damage", "Speed", "Damage"]);
        File.Delete("PlayerPrefs.txt");
        Assert.Equal("Damage: 2\nSpeed: 1\nHit in 5 frames, health 15\nHit in 5 frames, health 5\nHit in 5 frames, health -5\n"
            + "Enemy destroyed; next shot removed in 1 frame(s)\nМаксимальная волна: 12\n", output.ToString());
    }

    [Fact]
    public void AShotHurtsOnlyTheFirstEnemyItEnters()
    {
        GameObject[] colliders = [Scene.Enemy(10), Scene.Enemy(10), Scene.Enemy(10)];
        // The test expects the Wall collider to keep 10, the second to drop to 6, and the third to
        // stay at 10.
        colliders[0].tag = "Wall";
        GameObject projectile = new();
        projectile.AddComponent<Projectile>().damage = 4;
        foreach (GameObject other in colliders) projectile.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
        Assert.Equal([10, 6, 10], Array.ConvertAll(colliders, other => other.GetComponent<EnemyHealth>().health));
    }
}
