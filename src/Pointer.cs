using UnityEngine;
using UnityEngine.UI;
using System.Reflection;

/// <summary>
/// Handlers take pointer down and up per direction; Inst holds the last awakened instance.
/// </summary>
public class Pointer : MonoBehaviour
{
	public static Pointer Inst;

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
	}
	public void OnLeftPointerUp()
	{
	}
	public void OnRightPointerDown()
	{
	}
	public void OnRightPointerUp()
	{
	}
	public void OnUpPointerDown()
	{
	}
	public void OnUpPointerUp()
	{
	}
	public void OnDownPointerDown()
	{
	}
	public void OnDownPointerUp()
	{
	}
}
