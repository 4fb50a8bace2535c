/*
 * On a pending camera request, it clears the request and hands activity from the active camera to
 * the next, wrapping.
 */
using UnityEngine;

public class CameraSwitch : MonoBehaviour
{
    public GameObject[] Cameras;

    void Update()
    {
        if (!CarController.SwitchCamBool)
            return;
        CarController.SwitchCamBool = false;
        int i = Array.FindIndex(Cameras, camera => camera.activeSelf);
        Cameras[i].SetActive(false);
        Cameras[(i + 1) % Cameras.Length].SetActive(true);
    }
}
