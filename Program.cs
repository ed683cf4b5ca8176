// The start: does Unity's part, building the car and calling Awake, Start and Update.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;

// Awake must run first: it sets the static GameUI.manage that is read just below.
Transform car = new Transform("Car");
car.AddComponent<VehicleControl>();
UIController ui = car.AddComponent<UIController>();
foreach (string name in new[] { "Speed", "Gear", "Drift" })
{
    new Transform(name, car).AddComponent<TextMeshPro>();
}
Call(car.AddComponent<GameUI>(), "Awake");
Call(ui, "Start");
GameUI.GamePlay gamePlay = GameUI.manage.panels.gamePlay;
// Both drift fields start null in GamePlay.
gamePlay.driftText = new TextMeshPro();
gamePlay.driftXText = new TextMeshPro();
string line;
while ((line = Console.ReadLine()) != null)
{
    // A frame is "speed gear [driftText] [driftXText]"; for example "42.5 3" sets speed and gear
    // and clears both drift texts, while fewer than two fields throws.
    string[] frame = line.Split(' ');
    ui.vehicleControl.speed = float.Parse(frame[0]);
    ui.vehicleControl.currentGear = int.Parse(frame[1]);
    gamePlay.driftText.text = frame.Length > 2 ? frame[2] : string.Empty;
    gamePlay.driftXText.text = frame.Length > 3 ? frame[3] : string.Empty;
    Call(ui, "Update");
    Console.WriteLine($"{ui.speed.text} | {ui.gear.text} | {ui.drift.text}");
}

// Runs a non-public, parameterless instance method by name; a public or absent method makes
// GetMethod return null, so Invoke throws.
void Call(object script, string method) => script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
