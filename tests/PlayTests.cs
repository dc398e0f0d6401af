using UnityEngine;
using Xunit;

public class PlayTests : Host
{
    [Fact]
    public void J11_ClickedDoorPlaysItsClipAndSound()
    {
        var door = Make<DoorButtonL001>();
        Click(door);
        Assert.True(Playing(door.Door, "open_door_level_0"));
        Assert.True(door.Sound.activeSelf);
    }

    [Fact]
    public void J11_OpenDoorButtonPressOpensAndRemovesTheButton()
    {
        var press = Make<OpenDoorButton>();
        press.sound = new AudioClip();
        press.transform.position = new Vector3(1, 2, 3);
        Engine.Frame(0.1f);
        Assert.False(press.ani.enabled);

        press.Press();
        var shot = GameObject.FindGameObjectsWithTag("Untagged")[^1];
        Assert.Equal("One shot audio", shot.name);
        Assert.Equal(new Vector3(1, 2, 3), shot.transform.position);
        Assert.True(shot.GetComponent<AudioSource>().isPlaying && shot.GetComponent<AudioSource>().clip == press.sound);
        Assert.True(press.ani.enabled);
        Assert.False(press.yourcanvas.enabled);
        Wait(0.9f);
        Assert.True(press.Text);
        Wait(0.1f);
        Assert.False(press.Text);
    }
}
