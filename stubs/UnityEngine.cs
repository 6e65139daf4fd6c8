// A stand-in for the Unity engine, with only the members that the code calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class SerializeField : Attribute {
	}

	public class GameObject {
		internal readonly List<Component> components = new List<Component>();

		public readonly Transform transform;

		public GameObject() {
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component {
		internal GameObject gameObject;

		public Transform transform => gameObject.transform;

		public void GetComponents<T>(List<T> results) {
			results.Clear();
			results.AddRange(gameObject.components.OfType<T>());
		}

		public void SendMessage(string methodName) {
			// Finds only non-public methods, and only on this component; Unity also finds public
			// ones, on every script of the object.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class Transform : Component {
		public Transform parent;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class CanvasGroup : Behaviour {
		public bool interactable = true;

		public bool ignoreParentGroups;
	}
}

namespace UnityEngine.EventSystems {

	public class UIBehaviour : Behaviour {
		protected virtual void OnCanvasGroupChanged() {
		}
	}
}

namespace UnityEngine.UI {
}
