/*
 * Tracks which of four on-screen direction buttons is held, via pointer down/up handlers; other
 * code reads the flags through the static Inst.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Reflection;

public class Pointer : MonoBehaviour
{
	public static Pointer Inst;

	/// <summary>
	/// Each flag is true from its pointer-down event until the matching pointer-up.
	/// </summary>
	internal bool left;
	internal bool right;
	internal bool up;
	internal bool down;
	void Awake()
	{
		Inst = this;
	}
	public void OnLeftPointerDown()
	{
		this.left = true;
	}
	public void OnLeftPointerUp()
	{
		this.left = false;
	}
	public void OnRightPointerDown()
	{
		this.right = true;
	}
	public void OnRightPointerUp()
	{
		this.right = false;
	}
	public void OnUpPointerDown()
	{
		this.up = true;
	}
	public void OnUpPointerUp()
	{
		this.up = false;
	}
	public void OnDownPointerDown()
	{
		this.down = true;
	}
	public void OnDownPointerUp()
	{
		this.down = false;
	}
}
