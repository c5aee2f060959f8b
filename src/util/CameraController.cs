using UnityEngine;

namespace ELNOVO.util
{
    public class CameraController : MonoBehaviour
    {
        public WebCamTexture mCamera;

        public GameObject plane;

        // Start is called before the first frame update
        private void Start()
        {
            Debug.Log("Script has been started");
            // Requires a Player-tagged object with a Renderer in the scene.
            plane = GameObject.FindWithTag("Player");

            mCamera = new WebCamTexture();
            // Reading material gives this renderer its own material instance, so the camera feed
            // appears only on this object.
            plane.GetComponent<Renderer>().material.mainTexture = mCamera;
            mCamera.Play();
        }

        // Update is called once per frame
        private void Update()
        {

        }

        // Releases the camera device when this object or its scene goes.
        private void OnDestroy()
        {
            if (mCamera != null)
                mCamera.Stop();
        }
    }
}
