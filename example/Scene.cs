#:project ../src/Game.csproj
// The host's part of the scene: builds and wires the objects, sends Start, presses the buttons.
using UnityEngine;

var car = new GameObject();
var body = car.AddComponent<Rigidbody>();
var player = car.AddComponent<VehicleControl>();
var more = new GameObject().AddComponent<VehicleControl>();
var ui = new GameObject();
var controller = ui.AddComponent<CarController>();
controller.Vehicle = car;
controller.More_Vehicle = new[] { more };
ui.SendMessage("Start");
controller.RacePointerDown(1);
controller.LeftSteerPointerDown(-1);
controller.HandBrackPointerDown(true);
foreach (var v in new[] { player, more })
	Console.WriteLine($"car: accelration {v.Vaccelration}, steering {v.Vsteering}, handbrake {v.Vhandbrake}");
controller.Refresh_Vehicle();
Console.WriteLine($"refreshed to {car.transform.localPosition}");
for (int step = 0; step < 3; step++, MonoBehaviour.Tick(0.1f))
	Console.WriteLine($"{step / 10f} s: control {player.enabled}, kinematic {body.isKinematic}");
