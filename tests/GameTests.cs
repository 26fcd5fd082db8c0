/*
 * Each test gets its own Level. It runs ticks and checks the velocity, controls, camera and score
 * against numbers that follow from one rule: forward speed rises 0.8 per tick at a step of 0.02.
 */
using System;
using System.IO;
using Xunit;

// Ticks set the static keys held, so all tests that tick stay in this one class.
public class GameTests
{
    Level level = new();

    [Fact]
    public void MovementAddsForwardAndKeyForces()
    {
        level.Tick("");
        // One tick's forward push is 40 × 0.02 = 0.8.
        Assert.Equal("(0.00, 0.00, 0.80)", $"{level.rb.velocity}");
        level.Tick("dw");
        Assert.Equal("(10.00, 10.00, 1.60)", $"{level.rb.velocity}");
        level.Tick("as");
        Assert.Equal("(0.00, 0.00, 2.40)", $"{level.rb.velocity}");
    }

    [Fact]
    public void OnlyObstacleTagTakesControlsAway()
    {
        // After n ticks, z = -361 + 0.008·n(n+1). The plane at -341 is crossed at n = 50, and the
        // plane at -321 at n = 71.
        for (int i = 0; i < 70; i++) level.Tick(""); // passes the "Untagged" collider
        Assert.True(level.movement.enabled);
        level.Tick("");
        Assert.False(level.movement.enabled);
        level.Tick("d");
        // 71 × 0.8 = 56.8. Disabled movement gets no FixedUpdate, so "d" adds nothing.
        Assert.Equal("(0.00, 0.00, 56.80)", $"{level.rb.velocity}");
    }

    [Fact]
    public void CameraFollowsAndAimsAtPlayer()
    {
        level.Tick("");
        // The player's z of -360.984, shifted by -5 and raised by 2 in y.
        Assert.Equal("(0.00, 3.00, -365.98)", $"{level.cam.transform.position}");
        Assert.Equal(level.player.position, level.cam.transform.aim);
        var error = new StringWriter();
        Console.SetError(error);
        level.cam.PLAYER = null;
        level.Tick("");
        Assert.Contains("Player transform is null", $"{error}");
        // The camera keeps its last position.
        Assert.Equal("(0.00, 3.00, -365.98)", $"{level.cam.transform.position}");
    }

    [Fact]
    public void ScoreCountsFromStart()
    {
        level.Send("Update");
        Assert.Equal("0", level.score.score.text);
        for (int i = 0; i < 15; i++) level.Tick("");
        Assert.Equal("2", level.score.score.text); // z + 361 = 1.92
    }
}
