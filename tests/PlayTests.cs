/*
 * Checks in-level scripts: doors, pause menus, traps, death counting, ads, switches, hints, an
 * enemy, a turning prop and attached audio. Objects come from Host.Make or are built by hand,
 * triggers and clicks go through SendMessage, and timings are checked with Wait, which steps 0.1 s
 * per frame.
 */
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlayTests : Host
{
    [Fact]
    public void ClickedDoorPlaysItsClipAndSound()
    {
        var door = Make<DoorButtonL001>();
        Click(door);
        Assert.True(Playing(door.Door, "open_door_level_0"));
        Assert.True(door.Sound.activeSelf);
    }

    [Fact]
    public void OpenDoorButtonPressOpensAndRemovesTheButton()
    {
        var press = Make<OpenDoorButton>();
        press.sound = new AudioClip();
        press.transform.position = new Vector3(1, 2, 3);
        // The first frame leaves the Animation disabled until the press.
        Engine.Frame(0.1f);
        Assert.False(press.ani.enabled);

        press.Press();
        // The engine keeps objects in creation order and PlayClipAtPoint makes a new active,
        // untagged object, so it is the last one found.
        var shot = GameObject.FindGameObjectsWithTag("Untagged")[^1];
        Assert.Equal("One shot audio", shot.name);
        Assert.Equal(new Vector3(1, 2, 3), shot.transform.position);
        Assert.True(shot.GetComponent<AudioSource>().isPlaying && shot.GetComponent<AudioSource>().clip == press.sound);
        Assert.True(press.ani.enabled);
        Assert.False(press.yourcanvas.enabled);
        // Text tests true at 0.9 s and false by 1.0 s.
        Wait(0.9f);
        Assert.True(press.Text);
        Wait(0.1f);
        Assert.False(press.Text);
    }

    [Fact]
    public void PlayerInsidePressingEOpensTheDoorOnce()
    {
        var trigger = Make<TriggerDoor>();
        var player = Player();
        trigger.gameObject.SendMessage("OnTriggerEnter", player);
        trigger.gameObject.SendMessage("OnTriggerStay", player);
        Assert.True(trigger.ActionIcon.activeSelf);
        Assert.False(Playing(trigger.Door, "doorOpen"));

        // A pressed key holds only until the end of the next frame, so it counts for the
        // OnTriggerStay sent before that frame.
        Engine.PressKey(KeyCode.E);
        trigger.gameObject.SendMessage("OnTriggerStay", player);
        Assert.True(Playing(trigger.Door, "doorOpen"));
        Engine.Frame(0.1f);
        // Stopping the clip would let a second opening show as playing; it does not, so the door
        // opens once.
        trigger.Door.GetComponent<Animation>().Stop();
        Engine.PressKey(KeyCode.E);
        trigger.gameObject.SendMessage("OnTriggerStay", player);
        Assert.False(Playing(trigger.Door, "doorOpen"));

        trigger.gameObject.SendMessage("OnTriggerExit", player);
        Assert.False(trigger.ActionIcon.activeSelf);
    }

    [Fact]
    public void MenuPauseActsOnlyOnAClick()
    {
        var pause = Make<MenuPause>();
        Engine.Frame(0.1f);
        // Frames alone leave these as set; only the click acts.
        pause.Menu.SetActive(false);
        pause.Sticks.SetActive(true);
        Engine.Frame(0.1f);
        Assert.False(pause.Menu.activeSelf);
        Assert.True(pause.Sticks.activeSelf);

        Click(pause);
        Assert.True(pause.Menu.activeSelf);
        Assert.False(pause.Sticks.activeSelf);
        // Put tests false, null or destroyed, after the frame that Click runs.
        Assert.False(pause.Put);
    }

    [Fact]
    public void PauseAndPlayButtonsSwapMenuIconsAndSticks()
    {
        var pause = Make<PauseButton>();
        var play = Make<PlayButton>();
        var menu = Make<ClickExample>();
        // Sharing objects makes the pause, play and menu scripts act on the same menu, icons and
        // sticks.
        menu.Pause = pause.Pause;
        menu.Sticks.SetActive(true);
        play.Menu = pause.Menu;
        play.PlayFalse = pause.PlayTrue;
        play.PauseTrue = pause.PauseFalse;
        play.LeftStick = pause.LeftStick;
        play.RightStick = pause.RightStick;
        Engine.Frame(0);

        pause.Pause.onClick.Invoke();
        Assert.True(pause.MenuPause.activeSelf && pause.PlayTrue.activeSelf && menu.Menu.activeSelf);
        Assert.False(pause.PauseFalse.activeSelf || menu.Sticks.activeSelf);
        Assert.True(Playing(pause.Menu, "PauseMenuIn") && Playing(pause.LeftStick, "StickLeftOut") && Playing(pause.RightStick, "StickRifhtOut"));

        play.Pause.onClick.Invoke();
        Assert.True(pause.PauseFalse.activeSelf);
        Assert.False(pause.PlayTrue.activeSelf);
        Assert.True(Playing(pause.Menu, "PauseMenuOut") && Playing(pause.LeftStick, "StickLeftIn") && Playing(pause.RightStick, "StickRifhtIn"));
    }

    [Fact]
    public void TrapHidesOffButtonThenShowsDeathMenu()
    {
        var trap = Make<Death>();
        trap.OffButton.SetActive(true);
        Engine.Frame(0);
        trap.gameObject.SendMessage("OnTriggerEnter", Player());
        // At 0.1 s the off button is hidden and the death menu not yet shown; by 0.2 s the restart
        // button and death menu show.
        Wait(0.1f);
        Assert.False(trap.OffButton.activeSelf || trap.DeathMenu.activeSelf);
        Wait(0.1f);
        Assert.True(trap.RestartButton.activeSelf && trap.DeathMenu.activeSelf);
    }

    [Fact]
    public void DeathCountCountsOnAcrossSceneLoads()
    {
        var counter = Make<AddDeath>();
        counter.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(1, PlayerPrefs.GetInt("DeathCount"));
        SceneManager.LoadScene(0);
        Engine.Frame(0.1f);
        // SendMessage reaches no destroyed object, so this second count needs the counter's object
        // to have outlived the scene load.
        counter.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(2, PlayerPrefs.GetInt("DeathCount"));
        // A new counter continues from the saved 2.
        var nextSession = Make<AddDeath>();
        nextSession.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(3, PlayerPrefs.GetInt("DeathCount"));
    }

    [Fact]
    public void AdTriggerShowsTheFirstLoadedAdThenHides()
    {
        // Made first, and the zero-second frame runs its Start before the trigger is entered.
        Make<AdvertiseService>();
        var ad = Make<HowManyDeath>();
        // The trigger is the script's own object, so hiding it shows as that object going
        // inactive.
        ad.Trigger = ad.gameObject;
        Engine.Frame(0);
        ad.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.True(ad.PeredReclama.activeSelf);
        // show records the lowest bit among the types both asked for and initialized, as loaded &
        // -loaded: for 12 (8 + 4) that gives 4; here 128 is expected.
        Assert.Equal(128, Appodeal.lastShown);
        Wait(1);
        Assert.False(ad.PeredReclama.activeSelf || ad.gameObject.activeSelf);
    }

    [Fact]
    public void WithNoAdLoadedTheOverlayStillHides()
    {
        // Engine.Reset leaves Appodeal alone, so initialize with 0 clears the types and lastShown
        // left by earlier tests; with nothing loaded, show returns false and lastShown stays 0.
        Appodeal.initialize("key", 0);
        var ad = Make<HowManyDeath>();
        ad.Trigger = ad.gameObject;
        ad.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(0, Appodeal.lastShown);
        Wait(1);
        Assert.False(ad.PeredReclama.activeSelf || ad.gameObject.activeSelf);
    }

    [Fact]
    public void SwitchPlaysItsClipTurnsFieldAndLightOffAndSoundOn()
    {
        var perec = Make<PerecTrigger2>();
        perec.Pole.SetActive(true);
        perec.Light.SetActive(true);
        Click(perec);
        Assert.True(Playing(perec.Perec, "PerecOn"));
        Assert.False(perec.Pole.activeSelf || perec.Light.activeSelf);
        Assert.True(perec.Sound.activeSelf);
    }

    [Fact]
    public void HologramShownWhileInsideAndTutorialHiddenOnLeaving()
    {
        var hologram = Make<HologramStartL001>();
        var tutorial = Make<Tutorial>();
        tutorial.Hand1.SetActive(true);
        tutorial.Hand2.SetActive(true);
        var player = Player();
        hologram.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.True(hologram.Hologram.activeSelf);
        hologram.gameObject.SendMessage("OnTriggerExit", player);
        // Leaving the tutorial's trigger is expected to hide both hands.
        tutorial.gameObject.SendMessage("OnTriggerExit", player);
        Assert.False(hologram.Hologram.activeSelf || tutorial.Hand1.activeSelf || tutorial.Hand2.activeSelf);
    }

    [Fact]
    public void OpticalHintShowsAiThenAoForTwoSeconds()
    {
        var hint = Make<OpticalFlayers>();
        var player = Player();
        Engine.Frame(0);
        // Ai is hidden at entry and shown 0.1 s later; after the exit Ai hides within 0.1 s, and
        // AO is still shown 2.0 s after the exit and gone by 2.1 s.
        hint.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.False(hint.Ai.activeSelf);
        Wait(0.1f);
        Assert.True(hint.Ai.activeSelf);
        hint.gameObject.SendMessage("OnTriggerExit", player);
        Wait(0.1f);
        Assert.False(hint.Ai.activeSelf);
        Wait(1.9f);
        Assert.True(hint.AO.activeSelf);
        Wait(0.1f);
        Assert.False(hint.AO.activeSelf);
    }

    [Fact]
    public void EnemySitsOnThePlayerAndFollowsIt()
    {
        var enemy = Make<Enemy>();
        enemy.player.transform.position = new Vector3(1, 2, 3);
        // After each frame the enemy stands at the player's position.
        Engine.Frame(0.1f);
        Assert.Equal(new Vector3(1, 2, 3), enemy.transform.position);
        enemy.player.transform.position = new Vector3(4, 5, 6);
        Engine.Frame(0.1f);
        Assert.Equal(new Vector3(4, 5, 6), enemy.transform.position);
    }

    [Fact]
    public void PropTurns50DegreesASecondAboutY()
    {
        // Ten 0.1 s frames turn the prop 50 degrees about y, compared to three decimals because
        // the float steps round.
        var prop = new GameObject("Prop").AddComponent<RotatingLoop>();
        Wait(1);
        Assert.Equal(50, prop.transform.eulerAngles.y, 3);
        Assert.Equal(0, prop.transform.eulerAngles.x);
    }

    [Fact]
    public void AttachedAudioPlaysAndSeeksToTheFrame()
    {
        // Built with new, so it has no GameObject, yet Fill still fills its fields; frame 48 at 24
        // fps gives 48 / 24 = 2 s.
        var audio = new AttachedAudio { frameIndex = 48, fps = 24 };
        Fill(audio);
        audio.Play();
        Assert.True(audio.attachedAudioSource.isPlaying);
        audio.Sync();
        Assert.Equal(2f, audio.attachedAudioSource.time);
    }
}
