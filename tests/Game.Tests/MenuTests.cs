using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void MenuSceneLoadsAndSetsStartGameCheck()
    {
        Start();
        Assert.False(ZombieExtentionSingleton.Instance.StartGameCheck);
        Run("wait 2.5");
        Assert.Equal(GameHost.MenuScene, Engine.CurrentScene);
        Assert.True(ZombieExtentionSingleton.Instance.StartGameCheck);
    }
}
