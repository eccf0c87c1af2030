/*
 * Runs Example.Main and checks the player's pose and the enemy's damage, then drives more frames
 * and shots by hand.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void MovesAndAims()
    {
        Example.Main();
        var player = GameObject.Find("Player").transform;
        // Ten Updates at Speed 5 and deltaTime 0.02 move 0.1 each, so z reaches 1.
        Assert.Equal(1, player.position.z, 3);
        Assert.Equal(9, player.eulerAngles.y, 3);
        Input.mouseDown = false;
        Example.Send("Update");
        Input.mouseDown = true;
        // A press starting at x 300 is expected to start no drag, so yaw stays 9.
        Input.mousePosition = new Vector2(300, 540);
        Example.Send("Update");
        Input.mousePosition = new Vector2(400, 540);
        Example.Send("Update");
        Assert.Equal(9, player.eulerAngles.y, 3);
    }

    [Fact]
    public void FiresAndHits()
    {
        Example.Main();
        var status = GameObject.Find("Enemy").GetComponent<Status>();
        Assert.Equal(90, status.HP);
        Assert.InRange(status.HitReaction, 0, 1);
        Assert.False(GameObject.Find("Body").GetComponent<Hit_Body>().isHead);
        var input = GameObject.Find("Player").GetComponent<FPSInputController>();
        input.Is_shooitng(false);
        Assert.Equal(90, status.HP);
        // Only the RPG's tilted ray now hits the head: 10 damage times 2 takes HP from 90 to 70.
        GameObject.Find("Head").GetComponent<Hit_Head>().DamageMult = 2;
        GameObject.scene.Remove(GameObject.Find("MP5KA4"));
        input.Is_shooitng(true);
        Assert.Equal(70, status.HP);
        Assert.Equal(2, status.HitReaction);
    }
}
