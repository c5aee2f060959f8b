/*
 * Keeps this object alive across scene loads and caps the frame rate at 60.
 */
using UnityEngine;

namespace ELNOVO.util
{
    public class Dontdestroy : MonoBehaviour
    {
        void Awake()
        {
            DontDestroyOnLoad(gameObject);
            Application.targetFrameRate = 60;
        }
    }

}
