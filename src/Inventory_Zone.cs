using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
public class Inventory_Zone : MonoBehaviour
{
	public static Inventory_Zone Inst;
	public GameObject Inventory_Prefab;
	public List<GameObject> Powers_ = new List<GameObject>();
	public List<GameObject> POwer_Buttons = new List<GameObject>();
	void Awake()
	{
		Inst = this;
	}
	private void Start()
	{
		// Types with a zero or negative count are skipped inside PopulatePowerup and get no
		// button.
		foreach (Consumable.ConsumableType consumableType in PlayerData.instance.consumables.Keys)
		{
			this.PopulatePowerup(consumableType);
		}
	}
	private void Update()
	{
		for (int i = 0; i < this.POwer_Buttons.Count; i++)
		{
			// Destroyed buttons compare equal to null in Unity, so they are skipped but stay in
			// the list.
			if (this.POwer_Buttons[i] != null)
			{
				// Names come from the enum in PopulatePowerup; a name matching no case keeps its
				// last text.
				string name = this.POwer_Buttons[i].name;
				switch (name)
				{
				case "COIN_MAG":
					// The count Text must be the first child of the button's first child.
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
	private void PopulatePowerup(Consumable.ConsumableType m_PowerupToUse)
	{
		if (PlayerData.instance.consumables[m_PowerupToUse] > 0)
		{
			Consumable consumable = ConsumableDatabase.GetConsumable(m_PowerupToUse);
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.Inventory_Prefab);
			// Naming by enum value lets Update map the button back to its count.
			gameObject.name = string.Empty + m_PowerupToUse;
			gameObject.transform.SetParent(base.transform, false);
			this.POwer_Buttons.Add(gameObject);
			Inventory component = gameObject.GetComponent<Inventory>();
			// Without a database entry the button keeps the prefab's icon and count text.
			if (consumable != null)
			{
				component.Icon.sprite = consumable.icon;
				component.Count.text = string.Empty + PlayerData.instance.consumables[m_PowerupToUse];
			}
			switch (m_PowerupToUse.ToString())
			{
			case "COIN_MAG":
				// The closure captures this call's gameObject, so each button passes its own
				// object.
				component.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("COIN_MAG", gameObject);
				});
				// One inactive copy per owned unit: a count of 3 adds three to Power_1. Powers_
				// must keep the order of these cases.
				for (int j = 0; j < PlayerData.instance.consumables[m_PowerupToUse]; j++)
				{
					GameObject gameObject3 = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[0]);
					gameObject3.SetActive(false);
					CharacterInputController.Inst.Power_1.Add(gameObject3.GetComponent<Consumable>());
				}
				break;
			case "SCORE_MULTIPLAYER":
				component.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("SCORE_MULTIPLAYER", gameObject);
				});
				for (int k = 0; k < PlayerData.instance.consumables[m_PowerupToUse]; k++)
				{
					GameObject gameObject4 = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[1]);
					gameObject4.SetActive(false);
					CharacterInputController.Inst.Power_2.Add(gameObject4.GetComponent<Consumable>());
				}
				break;
			case "INVINCIBILITY":
				component.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("INVINCIBILITY", gameObject);
				});
				for (int l = 0; l < PlayerData.instance.consumables[m_PowerupToUse]; l++)
				{
					GameObject gameObject5 = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[2]);
					gameObject5.SetActive(false);
					CharacterInputController.Inst.Power_3.Add(gameObject5.GetComponent<Consumable>());
				}
				break;
			case "EXTRALIFE":
				component.Power.onClick.AddListener(delegate() {
					CharacterInputController.Inst.On_button("EXTRALIFE", gameObject);
				});
				for (int m = 0; m < PlayerData.instance.consumables[m_PowerupToUse]; m++)
				{
					GameObject gameObject6 = UnityEngine.Object.Instantiate<GameObject>(this.Powers_[3]);
					gameObject6.SetActive(false);
					CharacterInputController.Inst.Power_4.Add(gameObject6.GetComponent<Consumable>());
				}
				break;
			}
		}
	}
}
