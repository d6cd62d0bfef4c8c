// Stand-in for the Unity engine: only the members that AD_IGAWorks calls.
namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static void Destroy(Object target)
		{
			Debug.Log("Destroy " + target.name);
		}
	}

	public class GameObject : Object
	{
	}

	public class MonoBehaviour : Object
	{
		// Set by the host
		public GameObject gameObject;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}
