/*
 * Main starts the analytics component and builds the scene. It then maps each input line to a
 * UIManager handler and prints the resulting state. LoadScene replaces every static object, so a
 * handler that calls Application.LoadLevel gets a rebuilt scene before its state line prints.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// The Unity player's part: the scene, Awake, Start and the UI events.
public class Program
{
    static UIManager ui;
    static Image overlay;
    static Animator sideMenu, popUp;
    static Rigidbody2D body, fixedBody;

    static void LoadScene()
    {
        Transform root = new Transform();
        Transform child = new Transform();
        child.parent = root;
        ui = child.AddComponent<UIManager>();
        ui.toggleSound = new Toggle();
        ui.toggleMusic = new Toggle();
        ui.musicSource = new AudioSource();
        ui.soundSources = new[] { new AudioSource() };
        overlay = new Image { enabled = false };
        sideMenu = new Animator { enabled = false };
        popUp = new Animator { enabled = false };
        // fixedBody sits on the root and starts kinematic, while body on the child does not, so
        // the state line shows how a command treats each kind.
        fixedBody = root.AddComponent<Rigidbody2D>();
        fixedBody.isKinematic = true;
        body = child.AddComponent<Rigidbody2D>();
        // Sent last so that every field above is already set when Awake runs.
        ui.SendMessage("Awake");
    }

    public static void Main()
    {
        new Transform().AddComponent<UnityAnalyticsIntegration>().SendMessage("Start");
        LoadScene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // The appended space guarantees a second word: "PlayGame" splits to ["PlayGame", ""],
            // so words[1] exists, and an empty line splits to ["", ""], matches no case and only
            // prints the state.
            string[] words = (line + " ").Split(' ');
            // Cleared per command so that only a LoadLevel during this command triggers the reload
            // below.
            Application.loadedLevelName = null;
            switch (words[0])
            {
                case "PlayGame": ui.PlayGame(words[1]); break;
                case "QuitToMenu": ui.QuitToMenu(); break;
                // Returns without a state line, so Quit is the last output.
                case "QuitApplication": ui.QuitApplication(); return;
                case "PauseGame": ui.PauseGame(overlay); break;
                // Flips the toggle first and passes its new value, as a clicked toggle would
                // report it.
                case "ToggleSound": ui.ToggleSound(ui.toggleSound.isOn = !ui.toggleSound.isOn); break;
                case "ToggleMusic": ui.ToggleMusic(ui.toggleMusic.isOn = !ui.toggleMusic.isOn); break;
                case "ToggleSideMenu": ui.ToggleSideMenu(sideMenu); break;
                case "TogglePopUp": ui.TogglePopUp(popUp); break;
                case "OpenSocial": ui.OpenSocial(); break;
            }
            if (Application.loadedLevelName != null)
            {
                LoadScene();
            }
            Console.WriteLine("sound {0} {1} music {2} {3} overlay {4} {5} body {6} {7} side {8} popup {9}",
                ui.toggleSound.isOn, ui.soundSources[0].mute, ui.toggleMusic.isOn, ui.musicSource.mute,
                overlay.enabled, overlay.canvasRenderer.alpha, body.isKinematic, fixedBody.isKinematic,
                sideMenu.GetBool("isOpen"), popUp.GetBool("isOpen"));
        }
    }
}
