/*
 * Handles UI button actions for scene loading, restart, quit, audio muting, tutorial splash
 * dismissal and toggling the frog. Buttons call the public methods, while Update polls
 * AudioListener.volume every frame to keep the object named "Sound" dimmed while muted. Camera and
 * splash state is passed through static flags on Player_functions. Scene objects are looked up by
 * name, so "Sound", "Frog", "Help_Arrow" and "Help_Text" must exist when those paths run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

namespace Quarenor
{
    public class Scene_Jumper : MonoBehaviour
    {
        public Canvas canvas;

        [Tooltip("Enter the Scene name where we want to jump or go!")]
        public string sceenName;
        public GameObject frog; //To disable and enable the Frog in Specific scenes

        /// <summary>
        /// True while the Sound image is shown dimmed; Update recolors only when this disagrees
        /// with the volume, avoiding a Find every frame.
        /// </summary>
        private bool SoundToggled = false; //Sound toggled

        private string loadedLevelName;

        // Use this for initialization
        void Start()
        {
              // Cached once, so SceneChanger compares against the scene this object started in.
              loadedLevelName = SceneManager.GetActiveScene().name;
        }
        
        private void Update()
        {
            // Only exact volumes 0 and 1 are handled; any other volume leaves the color as it is.
            if (AudioListener.volume == 0.0f)
            {
                if (SoundToggled == false)
                {
                    GameObject.Find("Sound").GetComponent<Image>().color = new Color32(150, 150, 150, 150);
                    SoundToggled = true;
                }
            }

            else if (AudioListener.volume == 1.0f)
            {
                if (SoundToggled == true)
                {
                    GameObject.Find("Sound").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    SoundToggled = false;
                }
            }
        }

        public void SceneChanger(string sceenName)
        {
           
            // GetInt returns 0 for a missing key, so until isTutorial is set, every request from
            // Main Menu loads Tutorial instead of sceenName.
            if (PlayerPrefs.GetInt("isTutorial") == 0 && loadedLevelName == "Main Menu")
            {
                Application.LoadLevel("Tutorial");
            }
            else
            {
                SceneManager.LoadScene(sceenName);
            }
        }


        public void Restart()
        {
            // Reloads the current scene by its build index.
            SceneManager.LoadScene(Application.loadedLevel);
        }

        public void Exit()
        {
            //Only in Built version, this code wont have any affect in Unity Editor
            Application.Quit();
        }


        public void SoundToggle()
        {
            // Flips between muted and full volume; Update then syncs SoundToggled on the next
            // frame.
            if (AudioListener.volume == 0.0f)
            {
                AudioListener.volume = 1.0f;
                GameObject.Find("Sound").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
            else if (AudioListener.volume == 1.0f)
            {
                AudioListener.volume = 0.0f;
                GameObject.Find("Sound").GetComponent<Image>().color = new Color32(150, 150, 150, 150);
            }
        }


        public void DisableCameraButton()
        {
            // Static, so this affects every Player_functions.
            Player_functions.isButton = true;
        }

        public void EnableCameraButton()
        {
            Player_functions.isButton = false;
        }

        public void ClearScreenSplash()
        {
            if (GameObject.Find("Frog").GetComponent<Player_functions>().isTutorial == true)
            {
                GameObject.Find("Help_Arrow").GetComponent<Image>().enabled = false;
                GameObject.Find("Help_Text").GetComponent<Text>().text = "Now Click On Play To Start And Dont Miss any Bugs";
                canvas.gameObject.SetActive(true);
            }
            // Set whether or not the tutorial is running.
            Player_functions.ClearScreenSplash = true;
        }




        public void InLoadingScreenLevel(string LevelName)
        {
            PlayerPrefs.SetString("Leve", LevelName);
        }

        public void DisableFrog()
        {
            // Each call flips the frog's active state.
            frog.SetActive(!frog.activeSelf);
        }


        public void adsBasedRestart()
        {

            // With no stored Coins the value reads as 0, so nothing reloads.
            if (PlayerPrefs.GetInt("Coins") >= 1000)
            {
                Application.LoadLevel(Application.loadedLevel);
            }
           
        }

    }
}
