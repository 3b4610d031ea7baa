using UnityEngine;

namespace Quarenor
{
    public class Player_functions : MonoBehaviour
    {
        public static bool isButton; // True while a UI button is held, so the camera ignores that touch
        public static bool ClearScreenSplash; // True once the splash screen has been cleared
        public bool isTutorial; // Set on the Frog of the Tutorial scene
    }
}
