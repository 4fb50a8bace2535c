/*
 * Drives the controller and purchase handler through the stubs, checking inputs, refresh timing,
 * rewards, camera switching and dialogue growth. xUnit builds a new instance per test, but statics
 * carry over between tests: stub time, queued coroutines, PlayerPrefs and the camera flag.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class GameTests
{
	GameObject car = new(), ui = new();
	Rigidbody body;
	VehicleControl control;
	CarController controller;
	PurchaseResults results;
	public GameTests()
	{
		body = car.AddComponent<Rigidbody>();
		control = car.AddComponent<VehicleControl>();
		controller = ui.AddComponent<CarController>();
		controller.Vehicle = car;
		controller.More_Vehicle = [new GameObject().AddComponent<VehicleControl>()];
		results = ui.AddComponent<PurchaseResults>();
		ui.SendMessage("Start");
	}
	[Fact]
	public void DrivingButtonsReachEveryCar()
	{
		var cars = new[] { control, controller.More_Vehicle[0] };
		controller.RacePointerDown(1);
		controller.LeftSteerPointerDown(-1);
		Assert.All(cars, v => Assert.Equal((1f, -1f), (v.Vaccelration, v.Vsteering)));
		// Each later press is expected to replace the earlier value: acceleration goes from 1 to
		// -1 and steering from -1 to 1.
		controller.BrackPointerDown(-1);
		controller.RightSteerPointerDown(1);
		controller.HandBrackPointerDown(true);
		Assert.All(cars, v => Assert.Equal((-1f, 1f, true), (v.Vaccelration, v.Vsteering, v.Vhandbrake)));
	}
	[Fact]
	public void RefreshMovesTheCarAndHoldsPhysicsForATenthOfASecond()
	{
		controller.Refresh_Vehicle();
		Assert.Equal(new Vector3(5, 5, 0), car.transform.localPosition);
		// At 0.09 s the 0.1 s hold has not elapsed, so control is off and the body kinematic.
		// After 0.02 s more, at 0.11 s, both are restored.
		MonoBehaviour.Tick(0.09f);
		Assert.Equal((false, true), (control.enabled, body.isKinematic));
		MonoBehaviour.Tick(0.02f);
		Assert.Equal((true, false), (control.enabled, body.isKinematic));
	}
	[Fact]
	public void FulfillGivesWhatTheProductBuys()
	{
		var log = new StringWriter();
		Console.SetOut(log);
		// A null product is expected to print nothing. Remove-ads prints two lines because the
		// AdNetwork stub also logs.
		results.Fulfill(null);
		foreach (var id in new[] { "com.melnovia.setone", "com.monster.truck.stunt.removeads", "x" })
			results.Fulfill(new Product { definition = new() { id = id } });
		Assert.Equal("You Got Money1!\nNo ads!!!!\nAdMob hidden\nUnrecognized productId \"x\"\n", log.ToString());
		Assert.Equal(1, PlayerPrefs.GetInt("removeAds"));
	}
	[Fact]
	public void CameraButtonSwitchesOnce()
	{
		var cameras = ui.AddComponent<CameraSwitch>().Cameras = [new GameObject(), new GameObject()];
		// Camera 1 is active, so FindIndex gives 1 and (1 + 1) % 2 switches to camera 0. The
		// second Update must find the request already cleared.
		cameras[0].SetActive(false);
		controller.PointerDownCamra();
		ui.SendMessage("Update");
		ui.SendMessage("Update");
		Assert.True(cameras[0].activeSelf && !cameras[1].activeSelf && !CarController.SwitchCamBool);
	}
	[Fact]
	public void PurchaseDialogueGrows()
	{
		var dialogue = results.Purhase_Dialogue = new GameObject();
		dialogue.SetActive(false);
		var anim = results.Purchase_Dialogue_Anim = new RectTransform();
		results.Play_Purchase_Dialogue_Anim();
		Assert.True(dialogue.activeSelf && anim.localScale.x < 1);
		MonoBehaviour.Tick(1);
		Assert.Equal(new Vector3(1, 1, 1), anim.localScale);
	}
}
