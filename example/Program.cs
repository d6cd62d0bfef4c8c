// Does Unity's part: creates the object, sends it Awake, Start, a pause and a resume, then buys each item.
using System.Reflection;
using UnityEngine;

public class Program
{
	public static void Main(string[] items)
	{
		AD_IGAWorks script = new AD_IGAWorks { gameObject = new GameObject { name = "Ads" } };
		Send(script, "Awake");
		Send(script, "Start");
		Send(script, "OnApplicationPause", true);
		Send(script, "OnApplicationPause", false);
		foreach (string item in items)
		{
			AD_IGAWorks.instance.Buy(item);
		}
	}

	// Calls a private message method as Unity does
	public static void Send(object target, string message, params object[] args)
	{
		target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
	}
}
