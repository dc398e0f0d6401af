// The host's part: the game's scenes are not written, so this builds the main menu (scene 0) and level 1
// (scene 1) as they hold the game's scripts, and plays level 1 through the Unity stand-in in stubs/.
using System;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Set inside the scene builders below and read by the run after them; each build of a scene
// reassigns them, so after the return to the menu levels is the rebuilt menu's OpenLevel.
OpenLevel levels = null;
Button playButton = null, menuButton = null;
Collider player = null;
DoorButtonL001 door = null;
UnlockLevel end = null;

// Scenes take build indexes in the order they are added: MainMenu is 0 and Level1 is 1.
Engine.AddScene("MainMenu", () =>
{
    levels = new GameObject("OpenLevel").AddComponent<OpenLevel>();
    // Each public GameObject field gets a new hidden object, so one found shown was turned on by
    // OpenLevel; this happens before any frame runs Start or Update.
    foreach (var field in typeof(OpenLevel).GetFields())
        if (field.FieldType == typeof(GameObject))
        {
            var placed = new GameObject(field.Name);
            placed.SetActive(false);
            field.SetValue(levels, placed);
        }
    var trigger = new GameObject("TriggerLevel1").AddComponent<TriggerLevel1>();
    trigger.Level1 = playButton = new GameObject("Level1Button").AddComponent<Button>();
    trigger.nextlevel = 1;
    new GameObject("AdvertiseService").AddComponent<AdvertiseService>();
});
Engine.AddScene("Level1", () =>
{
    player = new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();
    door = new GameObject("DoorButton").AddComponent<DoorButtonL001>();
    door.Door = new GameObject("Door");
    door.Door.AddComponent<Animation>();
    door.Sound = new GameObject("DoorSound");
    door.Sound.SetActive(false);
    end = new GameObject("EndTrigger").AddComponent<UnlockLevel>();
    end.Unlocknextlevel = 2;
    end.FinalMenu = new GameObject("FinalMenu");
    end.FinalMenu.SetActive(false);
    var back = new GameObject("MainMenuButton").AddComponent<MainMenuButton>();
    back.MainButton = menuButton = new GameObject("MenuButton").AddComponent<Button>();
    back.nextlevel = 0;
});

// A load completes at the end of the first frame and builds the scene there; the second frame runs
// Start on the new scene's scripts.
void Frames()
{
    Engine.Frame(0.02f);
    Engine.Frame(0.02f);
}

string Scene() => SceneManager.GetActiveScene().name;

Application.LoadLevel(0);
Frames();
// No save exists yet, so PlayerPrefs.GetInt gives 0; isLoaded is true if any bit of 129 was passed
// to initialize.
Console.WriteLine($"Scene {Scene()} loaded; Level2 shown: {levels.Level2.activeSelf}; ads 129 loaded: {Appodeal.isLoaded(129)}");
playButton.onClick.Invoke();
Frames();
Console.WriteLine($"Level 1 button pressed: scene {Scene()} loaded");
door.gameObject.SendMessage("OnMouseDown");
Frames();
Console.WriteLine($"Door clicked: open_door_level_0 playing: {door.Door.GetComponent<Animation>().IsPlaying("open_door_level_0")}; sound on: {door.Sound.activeSelf}");
end.gameObject.SendMessage("OnTriggerEnter", player);
Console.WriteLine($"Player in the end trigger: progress saved, LevelSave {PlayerPrefs.GetInt("LevelSave")}; final menu shown: {end.FinalMenu.activeSelf}");
menuButton.onClick.Invoke();
Frames();
Console.WriteLine($"Menu button pressed: scene {Scene()} loaded; Level2 shown: {levels.Level2.activeSelf}");
// Exits with 0 only if the menu, rebuilt after progress was saved, shows Level2.
return levels.Level2.activeSelf ? 0 : 1;
