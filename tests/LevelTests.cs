/*
 * Checks the level-select, level-loading and end-of-level scripts by building their objects with
 * Host.Make and driving them with Engine.Frame, Wait, Click and SendMessage. Scene() reads the
 * active build index, which stays -1 until a load completes; most tests add no scenes, so a load
 * of index n leaves an empty scene that still reports n. A load is carried out at the end of the
 * frame that follows the request, so a frame always comes between a loading click or trigger and
 * the check of the index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests : Host
{
    [Fact]
    public void LevelSelectShowsSavedLevelsAndLoadsTheChosenOne()
    {
        PlayerPrefs.SetInt("LevelSave", 2);
        var menu = Make<OpenLevel>();
        var trigger = Make<TriggerLevel1>();
        trigger.nextlevel = 1;
        Engine.Frame(0.1f);
        Assert.True(menu.Level2.activeSelf && menu.TriLevel2.activeSelf);
        Assert.False(menu.Level3.activeSelf);

        trigger.Level1.onClick.Invoke();
        Engine.Frame(0.1f);
        Assert.Equal(1, Scene());

        // The load above destroyed the earlier objects, so this one is made in the empty scene 1;
        // OffBotton is shown first because Make leaves GameObject fields hidden, which makes its
        // hiding visible.
        var level = Make<Levels>();
        level.nextlevel = 4;
        level.OffBotton.SetActive(true);
        Click(level);
        Assert.False(level.OffBotton.activeSelf);
        Assert.Equal(4, Scene());
    }

    [Fact]
    public void EndTriggerSavesProgressAndShowsFinalMenu()
    {
        var end = Make<UnlockLevel>();
        end.Unlocknextlevel = 3;
        end.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(3, PlayerPrefs.GetInt("LevelSave"));
        Assert.True(end.FinalMenu.activeSelf);
    }

    [Fact]
    public void OpenLevelOpensUpToTheSaveAndItsClickResetsProgress()
    {
        var unsaved = Make<OpenLevel>();
        // A frame of 0 s runs Start without moving time.
        Engine.Frame(0);
        Assert.False(unsaved.Level2.activeSelf || unsaved.TriLevel2.activeSelf);

        PlayerPrefs.SetInt("LevelSave", 5);
        var menu = Make<OpenLevel>();
        Engine.Frame(0);
        // With a save of 5, Level2 to Level5 and TriLevel2 to TriLevel5 are expected shown, and
        // Level6 and TriLevel6 hidden.
        for (int n = 2; n <= 6; n++)
            foreach (var name in new[] { "Level", "TriLevel" })
                Assert.Equal(n <= 5, ((GameObject)typeof(OpenLevel).GetField(name + n).GetValue(menu)).activeSelf);

        Click(menu);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelSave"));
        Assert.Equal(0, Scene());
    }

    [Fact]
    public void UnlockLevelNeverLowersProgress()
    {
        // A save of 4 is kept when the trigger unlocks 3, yet the final menu is still shown.
        PlayerPrefs.SetInt("LevelSave", 4);
        var end = Make<UnlockLevel>();
        end.Unlocknextlevel = 3;
        end.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(4, PlayerPrefs.GetInt("LevelSave"));
        Assert.True(end.FinalMenu.activeSelf);
    }

    [Fact]
    public void RestartButtonLoadsItsScene()
    {
        var restart = Make<DeathButton>();
        restart.nextlevel = 2;
        Engine.Frame(0);
        restart.MainButton.onClick.Invoke();
        Engine.Frame(0.1f);
        Assert.Equal(2, Scene());
    }

    [Fact]
    public void FirstNextLevelButtonFadesThenLoads()
    {
        var next = Make<FirstNextLevelButton>();
        next.nextlevel = 3;
        Engine.Frame(0);
        next.MainButton.onClick.Invoke();
        Assert.True(next.FadeLavelOut.activeSelf);
        // After ten frames of 0.1 s nothing has loaded; the load shows by the eleventh, 1.1 s
        // after the click.
        Wait(1.0f);
        Assert.Equal(-1, Scene());
        Wait(0.1f);
        Assert.Equal(3, Scene());
    }

    [Fact]
    public void NextLevelButtonShowsDialogFadesAt17AndLoadsAt18()
    {
        var next = Make<NextLevelButton>();
        next.nextlevel = 4;
        Engine.Frame(0);
        next.MainButton.onClick.Invoke();
        Assert.True(next.Dialog.activeSelf);
        // The fade is still hidden at 16.9 s and shown at 17.0 s; the scene is checked at 18.1 s
        // in all.
        Wait(16.9f);
        Assert.False(next.FadeLavelOut.activeSelf);
        Wait(0.1f);
        Assert.True(next.FadeLavelOut.activeSelf);
        Wait(1.1f);
        Assert.Equal(4, Scene());
    }

    [Fact]
    public void OnlyThePlayerEnteringLoadsNextLevel()
    {
        var next = Make<NextLevel>();
        next.nextlevel = 6;
        next.gameObject.SendMessage("OnTriggerEnter", new GameObject("Box").AddComponent<Collider>());
        Engine.Frame(0.1f);
        Assert.Equal(-1, Scene());
        next.gameObject.SendMessage("OnTriggerEnter", Player());
        Engine.Frame(0.1f);
        Assert.Equal(6, Scene());
    }

    [Fact]
    public void RestartTriggerReloadsTheCurrentScene()
    {
        RestartTrigger trigger = null;
        int built = 0;
        // Menu has no builder, which the engine allows; Level gets index 1, and built counts how
        // often it is built.
        Engine.AddScene("Menu", null);
        Engine.AddScene("Level", () => { trigger = Make<RestartTrigger>(); built++; });
        Application.LoadLevel(1);
        // The zero-second frame completes the load and builds Level; the next runs the trigger's
        // Start.
        Engine.Frame(0);
        Engine.Frame(0.1f);
        var first = trigger;
        first.gameObject.SendMessage("OnTriggerEnter", Player());
        Engine.Frame(0.1f);
        Assert.Equal(1, Scene());
        Assert.Equal(2, built);
        // The trigger's object from the first build was destroyed by the reload, so it tests
        // false.
        Assert.False(first);
    }

    [Fact]
    public void AvtoPlayLoadsAt30SecondsAndNotBefore()
    {
        Make<AvtoPlay>().level = 7;
        Engine.Frame(0);
        // 299 frames of 0.1 s keep the scene at -1; the 300th, at 30 s, loads index 7.
        Wait(29.9f);
        Assert.Equal(-1, Scene());
        Wait(0.1f);
        Assert.Equal(7, Scene());
    }

    [Fact]
    public void DialogShowsEachLineThreeSecondsThenLoads()
    {
        var dialog = Make<Dialog>();
        dialog.nextlevel = 8;
        Engine.Frame(0);
        Assert.True(dialog.Bg.activeSelf && dialog.dialog1.activeSelf);
        var lines = new[] { dialog.dialog1, dialog.dialog2, dialog.dialog3, dialog.dialog4, dialog.dialog5, dialog.dialog6 };
        // Each 3 s the shown line hides and the next shows; 3 s after the sixth, 18 s in all,
        // index 8 loads.
        for (int i = 1; i < 6; i++)
        {
            Wait(3);
            Assert.False(lines[i - 1].activeSelf);
            Assert.True(lines[i].activeSelf);
        }
        Wait(3);
        Assert.Equal(8, Scene());
    }

    [Fact]
    public void FadeLoadsLoadingOnceTheImageIsOpaque()
    {
        var fade = Make<Fade>();
        fade.Loading = 9;
        Click(fade);
        Assert.True(fade.Botton.activeSelf);
        Assert.True(fade.anim.GetBool("Fade"));
        // Nothing animates the image, so the test sets its alpha: at 0.99 a full second passes
        // with no load, and at 1 the next frame loads index 9.
        fade.Black.color.a = 0.99f;
        Wait(1);
        Assert.Equal(-1, Scene());
        fade.Black.color.a = 1;
        Engine.Frame(0.1f);
        Assert.Equal(9, Scene());
    }

    [Fact]
    public void FadeHidesAt1Point5AndPlayButtonShowsAt3()
    {
        var off = Make<OffFade>();
        var play = Make<PlayAfterLoadingButton>();
        off.fade.SetActive(true);
        Engine.Frame(0);
        Wait(1.5f);
        Assert.False(off.fade.activeSelf);
        Assert.False(play.Botton.activeSelf);
        Wait(1.5f);
        Assert.True(play.Botton.activeSelf);
    }

    [Fact]
    public void FinalLevelEndsOnceAllThreeSwitchesAreOn()
    {
        var end = Make<EndVideo>();
        var yellow = Make<Pult_molnY>();
        var blue = Make<Pult_molnB>();
        var red = Make<Pult_molnR>();
        // Make gave each script its own objects; these assignments make the switches and EndVideo
        // share Perec1 to Perec3.
        yellow.Perec1 = end.Perec1;
        blue.Perec2 = end.Perec2;
        red.Perec3 = end.Perec3;
        Click(yellow);
        Click(blue);
        Assert.True(Playing(blue.Perec, "Pult_molnB"));
        Engine.Frame(0.1f);
        Assert.Equal(-1, Scene());
        Click(red);
        Engine.Frame(0.1f);
        Assert.Equal(13, Scene());
    }

    [Fact]
    public void FirstLevelObjectSurvivesLoadsAndALaterCopyDestroysItself()
    {
        // Made before any load; the scene built at index 0 adds a second Level1-tagged object,
        // which is expected to be destroyed while this first one survives the load.
        var first = new GameObject("Level") { tag = "Level1" };
        first.AddComponent<PlayLevel>();
        GameObject copy = null;
        Engine.AddScene("Level", () => (copy = new GameObject("Level") { tag = "Level1" }).AddComponent<PlayLevel2>());
        SceneManager.LoadScene(0);
        Engine.Frame(0.1f);
        Engine.Frame(0.1f);
        Assert.True(first);
        Assert.False(copy);
    }
}
