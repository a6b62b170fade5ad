using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void StartShowsTheUpgradesTheShotsAndTheRecord()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Scene.Main(["Damage", "Speed", "Damage"]);
        Assert.Equal("Damage: 2\nSpeed: 1\nHit in 5 frames, health 15\nHit in 5 frames, health 5\nHit in 5 frames, health -5\n"
            + "Enemy destroyed; next shot removed in 1 frame(s)\nМаксимальная волна: 0\n", output.ToString());
    }

    [Fact]
    public void OnlyAColliderTaggedEnemyTakesDamage()
    {
        GameObject wall = Scene.Enemy(10);
        wall.tag = "Wall";
        Scene.Fire(wall, 10);
        Assert.Equal(10, wall.GetComponent<EnemyHealth>().health);
    }

    [Fact]
    public void RecordScreenShowsTheStoredMaxWaveTruncated()
    {
        File.WriteAllText("PlayerPrefs.txt", "maxWave=12.7");
        Assert.EndsWith(": 12", Scene.RecordScreen());
        File.Delete("PlayerPrefs.txt");
    }
}
