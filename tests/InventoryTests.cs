/*
 * Checks the scene scripts end to end on scenes from Scene.Build: which buttons Start spawns and
 * what they show, how a press spends power-ups and removes the last button, and the pointer's four
 * hold flags. Every test rebuilds the scene, so it starts from fresh singletons and counts.
 */
using UnityEngine;
using Xunit;
// One class: the scripts' statics need these run one at a time.
public class InventoryTests
{
	static Inventory Shown(int index)
	{
		return Inventory_Zone.Inst.POwer_Buttons[index].GetComponent<Inventory>();
	}
	[Fact]
	public void Start_spawns_owned_buttons_and_Update_shows_counts()
	{
		GameObject zone = Scene.Build("COIN_MAG=2", "EXTRALIFE=0", "INVINCIBILITY=1");
		// Index 2 is INVINCIBILITY, because the database is filled in enum order, so that type is
		// owned but has no database entry.
		ConsumableDatabase.Inst.consumables.RemoveAt(2);
		zone.SendMessage("Start");
		Assert.Equal(new[] { "COIN_MAG", "INVINCIBILITY" }, Inventory_Zone.Inst.POwer_Buttons.ConvertAll(button => button.name));
		Assert.Same(ConsumableDatabase.Inst.consumables[0].icon, Shown(0).Icon.sprite);
		Assert.Equal("2", Shown(0).Count.text);
		// Without a database entry the prefab's icon and count text stay.
		Assert.Null(Shown(1).Icon.sprite);
		Assert.Null(Shown(1).Count.text);
		CharacterInputController character = CharacterInputController.Inst;
		// Each queue holds as many consumables as are owned: COIN_MAG has 2, INVINCIBILITY has 1
		// and the rest have none.
		Assert.Equal(new[] { 2, 0, 1, 0 }, new[] { character.Power_1.Count, character.Power_2.Count, character.Power_3.Count, character.Power_4.Count });
		Assert.False(character.Power_3[0].gameObject.activeSelf);
		PlayerData.instance.consumables[Consumable.ConsumableType.INVINCIBILITY] = 5;
		zone.SendMessage("Update");
		Assert.Equal("5", Shown(1).Count.text);
	}
	[Fact]
	public void A_press_uses_one_power_up_and_the_last_removes_its_button()
	{
		GameObject zone = Scene.Build("EXTRALIFE=2");
		zone.SendMessage("Start");
		Consumable first = CharacterInputController.Inst.Power_4[0];
		Shown(0).Power.onClick.Invoke();
		zone.SendMessage("Update");
		Assert.Equal("1", Shown(0).Count.text);
		Assert.True(first.gameObject.activeSelf);
		Assert.DoesNotContain(first, CharacterInputController.Inst.Power_4);
		Shown(0).Power.onClick.Invoke();
		// Plain == is used because the stub's operator makes a destroyed button equal null, and
		// Assert.Null, which checks the reference, would not see that.
		Assert.True(Inventory_Zone.Inst.POwer_Buttons[0] == null);
	}
	[Fact]
	public void Pointer_handlers_hold_and_release_each_direction()
	{
		Scene.Build();
		Pointer pointer = Pointer.Inst;
		pointer.OnLeftPointerDown();
		pointer.OnRightPointerDown();
		pointer.OnUpPointerDown();
		pointer.OnDownPointerDown();
		Assert.True(pointer.left && pointer.right && pointer.up && pointer.down);
		pointer.OnLeftPointerUp();
		pointer.OnRightPointerUp();
		pointer.OnUpPointerUp();
		pointer.OnDownPointerUp();
		Assert.False(pointer.left || pointer.right || pointer.up || pointer.down);
	}
}
