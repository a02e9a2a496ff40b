/*
 * Holds one inventory entry's icon, count text and power button references.
 */
using UnityEngine;
using UnityEngine.UI;
public class Inventory : MonoBehaviour
{
	public static Inventory Inst;
	public Image Icon;
	public Text Count;
	public Button Power;
	void Awake()
	{
		Inst = this;
	}
}
