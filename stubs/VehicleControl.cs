// Stand-in for the car's physics script, not rebuilt: it holds the inputs the buttons set.
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
	public float Vaccelration;
	public float Vsteering;
	public bool Vhandbrake;
}
