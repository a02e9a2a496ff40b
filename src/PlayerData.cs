using System.Collections.Generic;
// The player's save: how many of each power-up the player owns.
public class PlayerData
{
	public static PlayerData instance;
	public Dictionary<Consumable.ConsumableType, int> consumables = new Dictionary<Consumable.ConsumableType, int>();
}
