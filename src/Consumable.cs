using UnityEngine;
// A power-up; Powers_ holds one prefab per type, in this enum's order.
public class Consumable : MonoBehaviour
{
	public enum ConsumableType
	{
		COIN_MAG,
		SCORE_MULTIPLAYER,
		INVINCIBILITY,
		EXTRALIFE
	}
	public ConsumableType type;
	public Sprite icon;
}
