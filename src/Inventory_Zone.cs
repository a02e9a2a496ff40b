/*
 * Builds and maintains the power-up buttons in the inventory zone. At Start, each consumable type
 * the player owns at least one of gets a button instantiated from Inventory_Prefab. Each button
 * shows its icon and count, and its click calls CharacterInputController.On_button with the type
 * name and the button. For each owned unit, an inactive power object is also created and added to
 * that controller's list for the type. Every frame, Update rewrites each button's count text,
 * finding the count from the button's name, so that name must stay equal to the enum name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
public class Inventory_Zone : MonoBehaviour
{
	public static Inventory_Zone Inst;
	public GameObject Inventory_Prefab;
	/// <summary>
	/// Indexed by fixed position in PopulatePowerup: 0 COIN_MAG, 1 SCORE_MULTIPLAYER, 2
	/// INVINCIBILITY, 3 EXTRALIFE.
	/// </summary>
	public List<GameObject> Powers_ = new List<GameObject>();
	public List<GameObject> POwer_Buttons = new List<GameObject>();
	void Awake()
	{
		Inst = this;
	}
	private void Start()
	{
		foreach (Consumable.ConsumableType consumableType in PlayerData.instance.consumables.Keys)
		{
			this.PopulatePowerup(consumableType);
		}
	}
	private void Update()
	{
		for (int i = 0; i < this.POwer_Buttons.Count; i++)
		{
			// Unity's overloaded comparison also reports destroyed buttons as null, so those
			// entries are skipped rather than throwing.
			if (this.POwer_Buttons[i] != null)
			{
				// The count Text is the first child of the button's first child; names outside
				// these four cases are left untouched.
				switch (this.POwer_Buttons[i].name)
				{
				case "COIN_MAG":
					// Rebuilt each frame from the dictionary, e.g. a count of 3 shows "3"; a type
					// missing from consumables throws KeyNotFoundException.
					this.POwer_Buttons[i].transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = string.Empty + PlayerData.instance.consumables[Consumable.ConsumableType.COIN_MAG];
					break;
				case "SCORE_MULTIPLAYER":
					this.POwer_Buttons[i].transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = string.Empty + PlayerData.instance.consumables[Consumable.ConsumableType.SCORE_MULTIPLAYER];
					break;
				case "INVINCIBILITY":
					this.POwer_Buttons[i].transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = string.Empty + PlayerData.instance.consumables[Consumable.ConsumableType.INVINCIBILITY];
					break;
				case "EXTRALIFE":
					this.POwer_Buttons[i].transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = string.Empty + PlayerData.instance.consumables[Consumable.ConsumableType.EXTRALIFE];
					break;
				}
			}
		}
	}
	private void PopulatePowerup(Consumable.ConsumableType consumableType)
	{
		// Only counts above zero get a button, so zero or negative counts create nothing.
		if (PlayerData.instance.consumables[consumableType] > 0)
		{
			Consumable consumable = ConsumableDatabase.GetConsumable(consumableType);
			GameObject button = UnityEngine.Object.Instantiate<GameObject>(this.Inventory_Prefab);
			// Concatenating the enum yields its name, e.g. "COIN_MAG", which Update's switch
			// depends on.
			button.name = string.Empty + consumableType;
			// Passing false keeps the prefab's local position and scale under the zone.
			button.transform.SetParent(this.transform, false);
			this.POwer_Buttons.Add(button);
			Inventory inventory = button.GetComponent<Inventory>();
			// With no database entry, the button keeps the prefab's icon and text but is still
			// added and wired.
			if (consumable != null)
			{
				inventory.Icon.sprite = consumable.icon;
				inventory.Count.text = string.Empty + PlayerData.instance.consumables[consumableType];
			}
			switch (consumableType.ToString())
			{
			case "COIN_MAG":
				// The closure captures this call's button, so each button passes its own
				// object.
				inventory.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("COIN_MAG", button);
				});
				// One inactive object per owned unit: a count of 2 adds two entries to Power_1.
				for (int j = 0; j < PlayerData.instance.consumables[consumableType]; j++)
				{
					GameObject power = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[0]);
					power.SetActive(false);
					CharacterInputController.Inst.Power_1.Add(power.GetComponent<Consumable>());
				}
				break;
			case "SCORE_MULTIPLAYER":
				inventory.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("SCORE_MULTIPLAYER", button);
				});
				for (int k = 0; k < PlayerData.instance.consumables[consumableType]; k++)
				{
					GameObject power = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[1]);
					power.SetActive(false);
					CharacterInputController.Inst.Power_2.Add(power.GetComponent<Consumable>());
				}
				break;
			case "INVINCIBILITY":
				inventory.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("INVINCIBILITY", button);
				});
				for (int l = 0; l < PlayerData.instance.consumables[consumableType]; l++)
				{
					GameObject power = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[2]);
					power.SetActive(false);
					CharacterInputController.Inst.Power_3.Add(power.GetComponent<Consumable>());
				}
				break;
			case "EXTRALIFE":
				inventory.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("EXTRALIFE", button);
				});
				for (int m = 0; m < PlayerData.instance.consumables[consumableType]; m++)
				{
					GameObject power = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[3]);
					power.SetActive(false);
					CharacterInputController.Inst.Power_4.Add(power.GetComponent<Consumable>());
				}
				break;
			}
		}
	}
}
