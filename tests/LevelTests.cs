using UnityEngine;
using Xunit;

public class LevelTests : Host
{
    [Fact]
    public void J2_LevelSelectShowsSavedLevelsAndLoadsTheChosenOne()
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

        var level = Make<Levels>();
        level.nextlevel = 4;
        level.OffBotton.SetActive(true);
        Click(level);
        Assert.False(level.OffBotton.activeSelf);
        Assert.Equal(4, Scene());
    }

    [Fact]
    public void J3_EndTriggerSavesProgressAndShowsFinalMenu()
    {
        var end = Make<UnlockLevel>();
        end.Unlocknextlevel = 3;
        end.gameObject.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(3, PlayerPrefs.GetInt("LevelSave"));
        Assert.True(end.FinalMenu.activeSelf);
    }
}
