/*
 * Checks level dressing. This covers the title text and the floor tint for the world, and which
 * background particle sets remain. It also checks fog alpha, the mobile-only guide and a random
 * wall turn. The last checks are the camera shade in world 9 and the loading overlay fade. Scene
 * loaders add the objects whose scripts do the dressing, and each script removes itself once it is
 * done.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DressingTest : Game
{
    [Fact]
    public void ALevelIsTitledTintedAndDressedForItsWorld()
    {
        Engine.sceneLoader = scene =>
        {
            Scenes.Load(scene);
            for (int world = 1; world <= 9; world++)
                Add("Background Particles W" + world).AddComponent<BackgroundParticles>();
            Add("Fog").AddComponent<SpriteRenderer>().gameObject.AddComponent<FogScript>();
            var guide = Add("Guide");
            guide.AddComponent<Text>();
            guide.AddComponent<GuideText>().destroyOnMobile = true;
            Add("Decoration").AddComponent<WallDecoration>();
        };
        // Mobile is forced on so that the guide with destroyOnMobile is removed.
        Application.isMobilePlatform = true;
        Play("W3L7");
        Engine.Step();
        Assert.Equal("Level 3-7", Get<Text>("Level Title").text);
        Assert.Equal(ColorChanger.dynamicColor3, Get<SpriteRenderer>("Floor").color);
        // Of worlds 1 to 8 only world 3's particles remain; world 9's always stay.
        for (int world = 1; world <= 8; world++)
            Assert.Equal(world == 3, (bool)Find("Background Particles W" + world));
        Assert.True(Find("Background Particles W9"));
        Assert.Equal(0.431f, Get<SpriteRenderer>("Fog").color.a);
        Assert.Null(Get<FogScript>("Fog"));
        Assert.False(Find("Guide"));
        var turned = Find("Decoration").transform.rotation * new Vector3(1, 0, 0);
        // The decoration's turn must match a whole angle from 0 to 79 degrees about z. It is
        // compared by where the x axis ends up, using the approximate Vector3 ==.
        Assert.Contains(Enumerable.Range(0, 80), degrees => Quaternion.Euler(0, 0, degrees) * new Vector3(1, 0, 0) == turned);
        Assert.Null(Get<WallDecoration>("Decoration"));
        Assert.Null(Get<MainCamera>("Main Camera"));
    }

    [Fact]
    public void FogIsThinnerOverAMainFloorAndGuideTextStaysOnDesktop()
    {
        Engine.sceneLoader = scene =>
        {
            Scenes.Load(scene);
            Add("Main Floor");
            Add("Fog").AddComponent<SpriteRenderer>().gameObject.AddComponent<FogScript>();
            Add("Guide").AddComponent<GuideText>().destroyOnMobile = true;
        };
        Play("W1L2");
        Engine.Step();
        // With a Main Floor present the fog alpha is 0.3 instead of 0.431, and on desktop the
        // guide stays.
        Assert.Equal(0.3f, Get<SpriteRenderer>("Fog").color.a);
        Assert.True(Find("Guide"));
    }

    [Theory]
    [InlineData("W9L3", 0.15f)]
    [InlineData("W9L10", 0f)]
    public void WorldNineDarkensTheCamera(string level, float shade)
    {
        Play(level);
        Assert.Equal(new Color(shade, shade, shade, 1), Get<Camera>("Main Camera").backgroundColor);
        Engine.Step();
        // The MainCamera script remains after a step only in W9L10.
        Assert.Equal(level == "W9L10", (bool)Get<MainCamera>("Main Camera"));
    }

    [Fact]
    public void TheLoadingOverlayFadesOutOverTwoSecondsAndBackInOnDeath()
    {
        Play("W1L1");
        var image = Get<Image>("Loading Image");
        // The overlay starts at 0.99 alpha, is near 0.5 after 50 steps, is shrunk to zero after
        // 100, and rises past 0.9 within 15 steps of deathFade.
        Assert.Equal(0.99f, image.color.a, 2);
        Engine.Step(50);
        Assert.Equal(0.5f, image.color.a, 1);
        Engine.Step(50);
        Assert.Equal(Vector3.zero, Find("Loading Image").transform.localScale);
        Get<LoadingImage>("Loading Image").deathFade = true;
        Engine.Step(15);
        Assert.True(image.color.a > 0.9f);
    }
}
