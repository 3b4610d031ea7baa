// Example that plays the Unity engine's part: lays scenes, calls Start and Update, runs typed buttons.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Quarenor
{
    public static class Program
    {
        /// <summary>
        /// Reassigned by LayScene on every scene load, so after a button that changes scenes it
        /// points at the new scene's Scene_Jumper.
        /// </summary>
        static Scene_Jumper jumper;

        static void Main(string[] args)
        {
            // List order gives the build indices, so "Main Menu" is 0, "Tutorial" 1 and "Level1"
            // 2.
            SceneManager.scenesInBuild.AddRange(new[] { "Main Menu", "Tutorial", "Level1" });
            // Subscribed before the first LoadScene so that the opening scene is laid too.
            SceneManager.sceneLoaded += LayScene;
            foreach (string arg in args) // Values that the rest of the game saved, as key=value
            {
                string[] pair = arg.Split('=');
                // An argument such as "Level=2" stores the int 2 under the key "Level".
                PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
            }
            SceneManager.LoadScene(0);

            // Each line: a button's method, then its one argument, if any
            string line;
            while (!Application.quit && (line = Console.ReadLine()) != null)
            {
                // The limit of 2 keeps everything after the first space as one argument: "Jump to
                // 3" gives method "Jump" and argument "to 3", while "Quit" gives an empty argument
                // list.
                string[] words = line.Split(' ', 2);
                jumper.SendMessage(words[0], words[1..]);
                // Update runs once per input line, after the button, so each line acts as one
                // frame.
                jumper.SendMessage("Update");
                // The report reads the scene that is active after the button and Update, which may
                // be a newly loaded one.
                Console.WriteLine($"{SceneManager.GetActiveScene().name}: volume {AudioListener.volume}"
                    + $", sound {GameObject.Find("Sound").GetComponent<Image>().color.r}, frog {jumper.frog.activeSelf}"
                    + $", isButton {Player_functions.isButton}, splash cleared {Player_functions.ClearScreenSplash}"
                    + $", arrow {GameObject.Find("Help_Arrow").GetComponent<Image>().enabled}"
                    + $", help {GameObject.Find("Help_Text").GetComponent<Text>().text}"
                    + $", canvas {jumper.canvas.gameObject.activeSelf}, Leve {PlayerPrefs.GetString("Leve")}");
            }
        }

        // Lays each loaded scene, then starts its Scene_Jumper
        static void LayScene(Scene scene)
        {
            // These objects are rebuilt on every load because loading a scene drops the previous
            // scene's objects.
            new GameObject("Sound").AddComponent<Image>();
            new GameObject("Help_Arrow").AddComponent<Image>();
            new GameObject("Help_Text").AddComponent<Text>().text = "Tap the screen";
            GameObject canvas = new GameObject("Canvas");
            canvas.SetActive(false);
            GameObject frog = new GameObject("Frog");
            // isTutorial is true only for the scene named "Tutorial".
            frog.AddComponent<Player_functions>().isTutorial = scene.name == "Tutorial";
            jumper = new GameObject("Scene_Jumper").AddComponent<Scene_Jumper>();
            jumper.canvas = canvas.AddComponent<Canvas>();
            jumper.frog = frog;
            // Start runs only after canvas and frog are assigned, since it may use them.
            jumper.SendMessage("Start");
        }
    }
}
