/*
 * Removes its sound-effect object once the attached AudioSource stops playing; Play enables that
 * check from the next frame, and Stop ends the sound and destroys the object immediately.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ELNOVO.util
{
    public class SFXSound : MonoBehaviour
    {
        AudioSource sfxSource;
        private bool isPlay = false;

        public void Play()
        {
            StartCoroutine(StartCheck());
        }
        public void Stop()
        {
            sfxSource.Stop();
            Destroy(gameObject);
        }

        private IEnumerator StartCheck()
        {
            // The one-frame wait keeps Update from reading isPlaying in the frame Play was called.
            yield return null;
            isPlay = true;
            sfxSource = GetComponent<AudioSource>();
        }
        // Update is called once per frame
        private void Update()
        {
            if (isPlay)
                if (!sfxSource.isPlaying)
                {
                    Destroy(this.gameObject);
                }
        }
    }
}
