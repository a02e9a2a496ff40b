/*
 * Keeps a queue of Consumable objects for each power-up type. A press takes the first one,
 * activates it, lowers the saved count, and destroys the pressed button once that queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;
// Uses the power-ups that the inventory's buttons stand for.
public class CharacterInputController : MonoBehaviour
{
	public static CharacterInputController Inst;
	public List<Consumable> Power_1 = new List<Consumable>();
	public List<Consumable> Power_2 = new List<Consumable>();
	public List<Consumable> Power_3 = new List<Consumable>();
	public List<Consumable> Power_4 = new List<Consumable>();
	void Awake()
	{
		Inst = this;
	}
	public void On_button(string name, GameObject button)
	{
		// Any name other than the first three, EXTRALIFE included, maps to Power_4.
		List<Consumable> powers = name == "COIN_MAG" ? this.Power_1 : name == "SCORE_MULTIPLAYER" ? this.Power_2 : name == "INVINCIBILITY" ? this.Power_3 : this.Power_4;
		// An empty queue throws here, so a button must not be pressed again once its queue has run
		// out.
		Consumable consumable = powers[0];
		powers.RemoveAt(0);
		consumable.gameObject.SetActive(true);
		PlayerData.instance.consumables[consumable.type]--;
		if (powers.Count == 0)
		{
			Destroy(button);
		}
	}
}
