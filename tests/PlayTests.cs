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

    [Fact]
    public void J12_PlayerInsidePressingEOpensTheDoorOnce()
    {
        var trigger = Make<TriggerDoor>();
        var player = Player();
        trigger.gameObject.SendMessage("OnTriggerEnter", player);
        trigger.gameObject.SendMessage("OnTriggerStay", player);
        Assert.True(trigger.ActionIcon.activeSelf);
        Assert.False(Playing(trigger.Door, "doorOpen"));

        Engine.PressKey(KeyCode.E);
        trigger.gameObject.SendMessage("OnTriggerStay", player);
        Assert.True(Playing(trigger.Door, "doorOpen"));
        Engine.Frame(0.1f);
        trigger.Door.GetComponent<Animation>().Stop();
        Engine.PressKey(KeyCode.E);
        trigger.gameObject.SendMessage("OnTriggerStay", player);
        Assert.False(Playing(trigger.Door, "doorOpen"));

        trigger.gameObject.SendMessage("OnTriggerExit", player);
        Assert.False(trigger.ActionIcon.activeSelf);
    }

    [Fact]
    public void J10_MenuPauseActsOnlyOnAClick()
    {
        var pause = Make<MenuPause>();
        Engine.Frame(0.1f);
        pause.Menu.SetActive(false);
        pause.Sticks.SetActive(true);
        Engine.Frame(0.1f);
        Assert.False(pause.Menu.activeSelf);
        Assert.True(pause.Sticks.activeSelf);

        Click(pause);
        Assert.True(pause.Menu.activeSelf);
        Assert.False(pause.Sticks.activeSelf);
        Assert.False(pause.Put);
    }
}
