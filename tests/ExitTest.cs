using UnityEngine;
using Xunit;

public class ExitTest : Game
{
    [Fact]
    public void EnteringTheDoorSavesProgressAndLoadsTheNextLevel()
    {
        Play("W1L3");
        Enter("Exit Door");
        Assert.Equal(3, PlayerPrefs.GetInt("LevelUnlock"));
        Engine.Step();
        Assert.Equal("W1L4", Application.loadedLevelName);
    }
}
