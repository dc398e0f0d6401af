/*
 * Checks menu scripts for the camera clip, quality, volume, sound feedback, quitting and the
 * sound-level bars, each built with Host.Make and driven by clicks and timed frames.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Host
{
    [Fact]
    public void MenuCameraPlaysItsClipAndTurnsSparksOn()
    {
        var camera = Make<MenuCameraPlayAutors>();
        Click(camera);
        Assert.True(Playing(camera.Camera, "MenuCameraAutors"));
        Assert.True(camera.Iskra.activeSelf && camera.Iskra2.activeSelf);
    }

    [Fact]
    public void QualityClickSetsLevelAndSwapsButtons()
    {
        var high = Make<GrQualityHigh>();
        // Shown first, as Make leaves GameObject fields hidden, so its hiding can be seen.
        high.OffBotton.SetActive(true);
        Click(high);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.False(high.OffBotton.activeSelf);
        Assert.True(high.OnBotton.activeSelf);
    }

    [Fact]
    public void MuteAndUnmuteSetListenerVolumeAndSwapIcons()
    {
        var mute = Make<Mutes>();
        mute.On.SetActive(true);
        var unmute = Make<SoundBottons>();
        Click(mute);
        Assert.Equal(0, AudioListener.volume);
        Assert.False(mute.On.activeSelf);
        Assert.True(mute.Off.activeSelf);
        unmute.MainButton.onClick.Invoke();
        Engine.Frame(0.1f);
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void BottonSoundShowsItsSoundForFourSeconds()
    {
        var button = Make<bottonSound>();
        // Runs Start before the click.
        Engine.Frame(0);
        Click(button);
        Assert.True(button.Sound.activeSelf);
        // The sound is still shown at 3.9 s and hidden by 4.0 s; a second click shows it again.
        Wait(3.9f);
        Assert.True(button.Sound.activeSelf);
        Wait(0.1f);
        Assert.False(button.Sound.activeSelf);
        Click(button);
        Wait(3.9f);
        Assert.True(button.Sound.activeSelf);
    }

    [Fact]
    public void ClickAndButtonQuit()
    {
        int quits = 0;
        // Application.Quit raises quitting, so the click and the button each add one.
        Application.quitting += () => quits++;
        var exit = Make<Exit>();
        var button = Make<ExitButton>();
        Click(exit);
        button.MainButton.onClick.Invoke();
        Assert.Equal(2, quits);
    }

    [Fact]
    public void SoundBarsLightEvery0Point4SecondsAndReset()
    {
        var bars = Make<SliserSound>();
        Engine.Frame(0);
        var lit = new[] { bars.slice1, bars.slice2, bars.slice3, bars.slBack1, bars.slBack2, bars.slBack3 };
        // Each 0.4 s the next of the six bars lights; 0.4 s after the sixth, 2.4 s in all, slice1
        // is lit and slice2 and slBack3 are dark again.
        for (int i = 0; i < 6; i++)
        {
            Assert.True(lit[i].activeSelf);
            Assert.False(i < 5 && lit[i + 1].activeSelf);
            Wait(0.4f);
        }
        Assert.True(bars.slice1.activeSelf);
        Assert.False(bars.slice2.activeSelf || bars.slBack3.activeSelf);
    }
}
