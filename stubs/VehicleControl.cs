// Stand-in: the car's physics script.
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
	public float Vaccelration, Vsteering;
	public bool Vhandbrake;
}
