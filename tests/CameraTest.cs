/*
 * Checks that after 30 frames of W5L1 the camera sits over Liquid 0 at z = -10, and that 30 frames
 * after E it follows the Companion's x.
 */
using UnityEngine;
using Xunit;

public class CameraTest : Game
{
    [Fact]
    public void CameraFollowsLiquidZeroThenTheCompanionAfterASwitch()
    {
        Play("W5L1");
        Engine.Step(30);
        var camera = Find("Main Camera").transform.position;
        var liquid = Find("Liquid 0").transform.position;
        Assert.Equal(liquid.x, camera.x, 1);
        Assert.Equal(liquid.y, camera.y, 1);
        Assert.Equal(-10, camera.z);

        Tap(KeyCode.E);
        Engine.Step(30);
        Assert.Equal(Find("Companion").transform.position.x, Find("Main Camera").transform.position.x, 1);
    }
}
