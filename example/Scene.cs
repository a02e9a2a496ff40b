/*
 * Assembles everything a run needs: fresh player counts parsed from TYPE=N arguments, an inventory
 * button prefab, the objects that hold the scripts' statics, and one Consumable per enum value,
 * each shared by the zone's Powers_ list and the database.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
// Builds the editor's scene, and the player's counts from TYPE=N.
public static class Scene
{
	public static GameObject Build(params string[] owned)
	{
		// A new PlayerData on each call keeps counts from an earlier build from carrying over, and
		// types that are not given get no key at all.
		PlayerData.instance = new PlayerData();
		foreach (string pair in owned)
		{
			string[] parts = pair.Split('=');
			// "COIN_MAG=2" splits into COIN_MAG and 2; an unknown type name, a missing '=' or a
			// non-number throws here.
			PlayerData.instance.consumables[Enum.Parse<Consumable.ConsumableType>(parts[0])] = int.Parse(parts[1]);
		}
		GameObject button = new GameObject("Inventory");
		Inventory inventory = button.AddComponent<Inventory>();
		inventory.Icon = button.AddComponent<Image>();
		inventory.Power = button.AddComponent<Button>();
		GameObject frame = new GameObject("Frame");
		frame.transform.SetParent(button.transform, false);
		// Count sits two levels down, under Frame, and not on the button itself.
		inventory.Count = new GameObject("Count").AddComponent<Text>();
		inventory.Count.transform.SetParent(frame.transform, false);
		ConsumableDatabase database = new GameObject("ConsumableDatabase").AddComponent<ConsumableDatabase>();
		new GameObject("Character").AddComponent<CharacterInputController>();
		new GameObject("Pointer").AddComponent<Pointer>();
		GameObject zone = new GameObject("Inventory_Zone");
		zone.AddComponent<Inventory_Zone>().Inventory_Prefab = button;
		foreach (Consumable.ConsumableType type in Enum.GetValues<Consumable.ConsumableType>())
		{
			Consumable consumable = new GameObject(string.Empty + type).AddComponent<Consumable>();
			consumable.type = type;
			consumable.icon = new Sprite();
			Inventory_Zone.Inst.Powers_.Add(consumable.gameObject);
			database.consumables.Add(consumable);
		}
		return zone;
	}
}
