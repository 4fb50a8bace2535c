/*
 * Wires a car, an extra vehicle and a UI object that holds the controller, camera switch and shop.
 * It starts them, presses four buttons once, then prints each car's inputs and the scene's state
 * over stub time.
 */
#:project ../src/Game.csproj
using UnityEngine;

var car = new GameObject();
var body = car.AddComponent<Rigidbody>();
var player = car.AddComponent<VehicleControl>();
var more = new GameObject().AddComponent<VehicleControl>();
var ui = new GameObject();
var controller = ui.AddComponent<CarController>();
controller.Vehicle = car;
controller.More_Vehicle = [more];
// Only the first camera stays active, so the switch finds index 0.
var cameras = ui.AddComponent<CameraSwitch>().Cameras = [new GameObject(), new GameObject()];
cameras[1].SetActive(false);
var shop = ui.AddComponent<PurchaseResults>();
shop.Purhase_Dialogue = new GameObject();
var dialogue = shop.Purchase_Dialogue_Anim = new RectTransform();
ui.SendMessage("Start");
controller.RacePointerDown(1);
controller.LeftSteerPointerDown(-1);
controller.HandBrackPointerDown(true);
controller.PointerDownCamra();
ui.SendMessage("Update");
controller.Refresh_Vehicle();
shop.Play_Purchase_Dialogue_Anim();
foreach (var v in new[] { player, more })
	Console.WriteLine($"inputs: {v.Vaccelration}, {v.Vsteering}, {v.Vhandbrake}");
// Each 0.1 s tick comes after a print, so the lines show 0, 0.1 and 0.2 s.
for (int step = 0; step < 3; step++, MonoBehaviour.Tick(0.1f))
	Console.WriteLine($"{step / 10f} s: at {car.transform.localPosition}, control {player.enabled}, kinematic {body.isKinematic}, camera 2 {cameras[1].activeSelf}, dialogue {dialogue.localScale.x}");
