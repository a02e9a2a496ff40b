// A plain stand-in for the Unity engine: only the members that this project calls.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.UI;
namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;
		internal const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		// A destroyed object equals null.
		public static bool operator ==(Object a, Object b)
		{
			return (object)a == b || ((a?.destroyed ?? true) && (b?.destroyed ?? true));
		}
		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
		/// <summary>
		/// Only this object is flagged, and it equals null at once; Unity delays destruction until
		/// after the current Update and also destroys the object's components and children.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}
		// Copies a GameObject; fields that referred inside it refer to the copy's parts.
		public static T Instantiate<T>(T original) where T : Object
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = Copy(original as GameObject, copies);
			foreach (Object clone in copies.Values)
			{
				foreach (FieldInfo field in clone.GetType().GetFields(All))
				{
					if (field.GetValue(clone) is Object value && copies.ContainsKey(value))
					{
						field.SetValue(clone, copies[value]);
					}
				}
				(clone as Component)?.Call("Awake");
			}
			return copy as T;
		}
		static GameObject Copy(GameObject original, Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(original.name);
			copies[original] = copy;
			foreach (Component component in original.components)
			{
				Component clone = (Component)component.MemberwiseClone();
				copies[component] = clone;
				copy.components.Add(clone);
				if (clone is Button button)
				{
					button.onClick = new UnityEvent();
				}
			}
			foreach (Transform child in original.transform.children)
			{
				Copy(child.gameObject, copies).transform.SetParent(copy.transform, false);
			}
			return copy;
		}
	}
	public class GameObject : Object
	{
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();
		public bool activeSelf = true;
		public GameObject(string name)
		{
			this.name = name;
			this.transform.gameObject = this;
		}
		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			component.Call("Awake");
			return component;
		}
		public T GetComponent<T>()
		{
			return (T)(object)this.components.Find(component => component is T);
		}
		/// <summary>
		/// A name that no component has is skipped silently here, while Unity by default logs an
		/// error when no receiver is found.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in this.components)
			{
				component.Call(methodName);
			}
		}
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => this.gameObject.transform;
		public T GetComponent<T>()
		{
			return this.gameObject.GetComponent<T>();
		}
		internal void Call(string methodName)
		{
			this.GetType().GetMethod(methodName, All)?.Invoke(this, null);
		}
	}
	public class MonoBehaviour : Component
	{
	}
	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			// The child is only appended to the new parent's list: it is not removed from an old
			// parent and keeps no parent link, unlike Unity.
			parent.children.Add(this);
		}
		public Transform GetChild(int index)
		{
			return this.children[index];
		}
	}
	public class Sprite : Object
	{
	}
}
namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}
	public class Text : MonoBehaviour
	{
		public string text;
	}
	public class Button : MonoBehaviour
	{
		public UnityEvent onClick = new UnityEvent();
	}
}
namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public class UnityEvent
	{
		UnityAction calls;
		public void AddListener(UnityAction call)
		{
			this.calls += call;
		}
		public void Invoke()
		{
			this.calls?.Invoke();
		}
	}
}
