/*
 * Relays UI input values to one main vehicle and to every vehicle in More_Vehicle, so all of them
 * get the same acceleration, steering and handbrake. It also raises a static camera-switch flag.
 * Refresh_Vehicle repositions the main vehicle with physics paused, and a coroutine restores
 * physics shortly after.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CarController : MonoBehaviour
{

    /// <summary>
    /// Cached in Start from Vehicle, so the input handlers rely on Start having run first.
    /// </summary>
    VehicleControl PickUpVehicle;
    public GameObject Vehicle;
    public static bool SwitchCamBool;
    public VehicleControl[] More_Vehicle;
    // Use this for initialization
    void Start()
    {
        PickUpVehicle = Vehicle.GetComponent<VehicleControl>();
    }

    // Update is called once per frame
    void Update()
    {

    }
   
    public void PointerDownCamra()
    {
        Debug.Log("camrabtnclick");
        // Static, so shared by every CarController; CameraSwitch.Update clears it.
        SwitchCamBool = true;
    }
    public void RacePointerDown(float value)
    {
        // Race and brake write the same acceleration field, so the value passed in decides what
        // the vehicles do.
        PickUpVehicle.Vaccelration = value;

        for (int i = 0; i < More_Vehicle.Length; i++)
        {
            More_Vehicle[i].gameObject.GetComponent<VehicleControl>().Vaccelration = value;
        }
    }
    public void BrackPointerDown(float value)
    {
        PickUpVehicle.Vaccelration = value;

        for (int i = 0; i < More_Vehicle.Length; i++)
        {
            More_Vehicle[i].gameObject.GetComponent<VehicleControl>().Vaccelration = value;
        }

    }
    public void LeftSteerPointerDown(float value)
    {
        // Left and right steering share Vsteering, so the direction comes from the value passed
        // in.
        PickUpVehicle.Vsteering = value;

        for (int i = 0; i < More_Vehicle.Length; i++)
        {
            More_Vehicle[i].gameObject.GetComponent<VehicleControl>().Vsteering = value;
        }
    }
    public void RightSteerPointerDown(float value)
    {
        PickUpVehicle.Vsteering = value;

        for (int i = 0; i < More_Vehicle.Length; i++)
        {
            More_Vehicle[i].gameObject.GetComponent<VehicleControl>().Vsteering = value;
        }
    } 
    public void HandBrackPointerDown(bool value)
    {
        PickUpVehicle.Vhandbrake = value;

        for (int i = 0; i < More_Vehicle.Length; i++)
        {
            More_Vehicle[i].gameObject.GetComponent<VehicleControl>().Vhandbrake = value;
        }
    }
    public void Refresh_Vehicle()
    {
        // Turning off control and making the body kinematic stops physics from fighting the jump
        // in position.
        Vehicle.GetComponent<VehicleControl>().enabled = false;
        Vehicle.GetComponent<Rigidbody>().isKinematic = true;
        // This is an offset in the parent's space: 5 units along x and 5 up.
        Vehicle.transform.localPosition += new Vector3(5, 5, 0) ;
        StartCoroutine(Refresh_CoRoutine());
    }
    IEnumerator Refresh_CoRoutine()
    {
        // After 0.1 s, control and physics return and the vehicle falls from its new spot.
        yield return new WaitForSeconds(0.1f);
        Vehicle.GetComponent<VehicleControl>().enabled = true;
        Vehicle.GetComponent<Rigidbody>().isKinematic = false;
    }

}
