using System.Linq;
using UnityEngine;
using Xunit;

public class ControlsTest : Game
{
    static PlayerLiquidControl[] Blobs => Enumerable.Range(0, 9).Select(i => Get<PlayerLiquidControl>("Liquid " + i)).ToArray();

    [Fact]
    public void RightArrowMovesAllNineBlobsRightUntilReleased()
    {
        Play("W1L1");
        var start = Find("Liquid 4").transform.position.x;
        Input.Press(KeyCode.RightArrow);
        Engine.Step(20);
        Assert.All(Blobs, b => Assert.True(b.goRight));
        Assert.True(Find("Liquid 4").transform.position.x > start + 0.1f);
        Input.Release(KeyCode.RightArrow);
        Engine.Step();
        Assert.All(Blobs, b => Assert.False(b.goRight));
    }
}
