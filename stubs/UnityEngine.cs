// A stand-in for the Unity engine, so that the core scripts build and run outside Unity.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		// No scene is ever loaded outside Unity: nothing to keep through.
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class GameObject : Object
	{
		static Dictionary<string, GameObject> m_objects = new Dictionary<string, GameObject>();

		public GameObject(string name)
		{
			m_objects[name] = this;
		}

		public static GameObject Find(string name)
		{
			return m_objects.GetValueOrDefault(name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			// Unlike Unity, the new component is not attached to this object.
			return new T();
		}
	}
}
