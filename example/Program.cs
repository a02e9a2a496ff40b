/*
 * Drives the built scene from standard input, one step per line, and prints each live button's
 * count and the four pointer flags after every Update.
 */
using System;
using UnityEngine;
// Plays the engine's part, as README.md tells.
GameObject zone = Scene.Build(args);
zone.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
	// A line that matches a live button's name presses it; any other line, such as
	// OnLeftPointerDown, is sent as a message to the pointer's components.
	GameObject button = Inventory_Zone.Inst.POwer_Buttons.Find(shown => shown != null && shown.name == line);
	if (button != null)
	{
		button.GetComponent<Inventory>().Power.onClick.Invoke();
	}
	else
	{
		Pointer.Inst.gameObject.SendMessage(line);
	}
	zone.SendMessage("Update");
	foreach (GameObject shown in Inventory_Zone.Inst.POwer_Buttons)
	{
		if (shown != null)
		{
			Console.Write($"{shown.name} {shown.GetComponent<Inventory>().Count.text}, ");
		}
	}
	Pointer pointer = Pointer.Inst;
	Console.WriteLine($"left {pointer.left}, right {pointer.right}, up {pointer.up}, down {pointer.down}");
}
