using UnityEngine;
using System.Collections.Generic;
// The power-ups that the scene gives it, looked up by type.
public class ConsumableDatabase : MonoBehaviour
{
	public static ConsumableDatabase Inst;
	public List<Consumable> consumables = new List<Consumable>();
	void Awake()
	{
		Inst = this;
	}
	public static Consumable GetConsumable(Consumable.ConsumableType type)
	{
		return Inst.consumables.Find(consumable => consumable.type == type);
	}
}
