/*
 * Tests the noise meter: how much it rises each frame by level, how it sets the player's volume
 * and shows pop-ups, and how reaching the top ends the game and then reloads or advances. Tests
 * write timerValue directly to reach thresholds in a frame or two.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MeterTests : GameTest
{
    [Fact]
    public void MeterRisesByTheLevelsMultiplierAndSetsThePlayersVolume()
    {
        host = new Host(1);
        host.Frame();
        // In scene 1, two frames bring the meter to 0.1. With timerRunning false, the meter holds
        // still.
        host.Frame();
        Assert.Equal(0.1f, host.Get<NoiseTimer>("Noise").timerValue, 0.0001f);
        host.Get<NoiseTimer>("Noise").timerRunning = false;
        host.Frame();
        Assert.Equal(0.1f, host.Get<NoiseTimer>("Noise").timerValue, 0.0001f);
        host = new Host(9);
        host.Frame();
        NoiseTimer noise = host.Get<NoiseTimer>("Noise");
        Assert.Equal(0.113f, noise.timerValue, 0.0001f);
        // One frame from 99.85 gives 99.963, which is still alive. The next frame gives 100.076,
        // which is dead.
        noise.timerValue = 99.85f;
        host.Frame();
        Assert.False(noise.Dead);
        Assert.Equal(noise.timerValue / 100, host.Get<AudioSource>("Player").volume);
        host.Frame();
        Assert.True(noise.Dead);
    }

    [Fact]
    public void PopUpsShowAsTheMeterPassesEachTen()
    {
        host = new Host(2);
        Vector3 first = host.Get<RectTransform>("image1").anchoredPosition3D;
        Assert.InRange(first.x, 100f, 500f);
        Assert.InRange(first.y, 50f, 400f);
        Assert.NotEqual(first, host.Get<RectTransform>("image2").anchoredPosition3D);
        // A meter of 35 has passed 10, 20 and 30, so image1 to image3 show at scale 1 and image4
        // stays at 0.
        host.Get<NoiseTimer>("Noise").timerValue = 35f;
        host.Frame();
        Assert.Equal(3, host.Get<MasterScript>("Master").popupCount);
        Assert.Equal(3, host.Get<popUpMaster>("PopUps").popUpNumber);
        Assert.Equal(1f, host.Get<RectTransform>("image3").localScale.x);
        Assert.Equal(0f, host.Get<RectTransform>("image4").localScale.x);
    }

    [Fact]
    public void DeathShowsGameOverAndReloadsTheLevel()
    {
        host = new Host(3);
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Equal(0, QualitySettings.vSyncCount);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        host.Get<NoiseTimer>("Noise").timerValue = 99.9f;
        // Death shows a frame after the meter nears the top. Only then is the canvas on and a
        // reload of scene 3 requested, which resets the meter.
        host.Frame();
        Assert.False(host.Get<Canvas>("GameOver").enabled);
        Assert.Equal(-1, SceneManager.loadRequest);
        host.Frame();
        Assert.True(host.Get<Canvas>("GameOver").enabled);
        Assert.True(host.Get<PlayerCharacter>("Player").gameOver);
        Assert.Equal("loading scene 3", host.LoadRequested());
        Assert.Equal(0f, host.Get<NoiseTimer>("Noise").timerValue);
    }

    [Fact]
    public void DeathWithResetCounterOneGoesToTheNextLevel()
    {
        host = new Host(3);
        // With resetCounter at 1, death loads the next scene instead of reloading this one.
        host.Get<MasterScript>("Master").resetCounter = 1;
        host.Get<NoiseTimer>("Noise").timerValue = 100f;
        Assert.Equal("loading scene 4", host.Run("wait 1")[^1]);
    }
}
