// Stands in for the Unity player: builds the scene, runs a frame a line typed, prints the screen.
using UnityEngine;
using UnityEngine.UI;

public static class Player {
    public static void Main() {
        var menu = new MenuFunctions();
        menu.loadingBG = new("loading");
        menu.quitDialog = new("quit dialog");
        menu.help = new("help");
        menu.menuButtons = new("menu");
        menu.SoundOn = new();
        menu.SoundOff = new();
        menu.menuButtons.transform.children["soundOnButton"] = new() { component = new Image() };
        menu.loadingBG.SetActive(false);
        menu.quitDialog.SetActive(false);
        menu.help.SetActive(false);
        var scene = new[] { menu.loadingBG, menu.quitDialog, menu.help, menu.menuButtons };
        // Unlike Unity's player loop, each pass is one frame, and the first pass sends Start as
        // the frame's message.
        for (var line = "Start"; line != null; line = Console.ReadLine()) {
            Input.inputString = line;
            menu.SendMessage(line);
            menu.SendMessage("Update");
            Console.WriteLine(string.Concat(scene.Where(shown => shown.activeSelf).Select(shown => shown.name + ", ")) + (AudioListener.pause ? "sound off" : "sound on"));
        }
    }
}
