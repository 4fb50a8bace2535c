using System;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// One class: the tests share the stand-in's clock in turn.
public class GameTests
{
	static CarController Scene()
	{
		var car = new GameObject();
		car.AddComponent<Rigidbody>();
		car.AddComponent<VehicleControl>();
		var controller = new GameObject().AddComponent<CarController>();
		controller.Vehicle = car;
		controller.More_Vehicle = new[] { new GameObject().AddComponent<VehicleControl>() };
		controller.gameObject.SendMessage("Start");
		return controller;
	}
	[Fact]
	public void DrivingButtonsReachEveryCar()
	{
		var controller = Scene();
		var cars = new[] { controller.Vehicle.GetComponent<VehicleControl>(), controller.More_Vehicle[0] };
		controller.RacePointerDown(1);
		controller.LeftSteerPointerDown(-1);
		Assert.All(cars, car => Assert.Equal((1f, -1f), (car.Vaccelration, car.Vsteering)));
		controller.BrackPointerDown(-1);
		controller.RightSteerPointerDown(1);
		controller.HandBrackPointerDown(true);
		Assert.All(cars, car => Assert.Equal((-1f, 1f, true), (car.Vaccelration, car.Vsteering, car.Vhandbrake)));
	}
	[Fact]
	public void RefreshMovesTheCarAndHoldsPhysicsForATenthOfASecond()
	{
		var controller = Scene();
		var control = controller.Vehicle.GetComponent<VehicleControl>();
		var body = controller.Vehicle.GetComponent<Rigidbody>();
		controller.Refresh_Vehicle();
		Assert.Equal(new Vector3(5, 5, 0), controller.Vehicle.transform.localPosition);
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
		var results = new GameObject().AddComponent<PurchaseResults>();
		foreach (var id in new[] { null, "com.melnovia.setone", "com.monster.truck.stunt.removeads", "x" })
			results.Fulfill(id == null ? null : new Product { definition = new() { id = id } });
		Assert.Equal("You Got Money1!\nNo ads!!!!\nAdMob banner hidden\nUnrecognized productId \"x\"\n", log.ToString());
		Assert.Equal(1, PlayerPrefs.GetInt("removeAds"));
		Assert.True(AdNetwork.admobHidden);
	}
}
