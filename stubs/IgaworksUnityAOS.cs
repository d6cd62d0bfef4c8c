// Stand-in for the IGAWorks Adbrix plugin: each call prints a line and sends nothing.
using UnityEngine;

namespace IgaworksUnityAOS
{
	public static class IgaworksUnityPluginAOS
	{
		public static void InitPlugin()
		{
			Debug.Log("InitPlugin");
		}

		public static class Common
		{
			public static void startApplication()
			{
				Debug.Log("startApplication");
			}

			public static void startSession()
			{
				Debug.Log("startSession");
			}

			public static void endSession()
			{
				Debug.Log("endSession");
			}
		}

		public static class Adbrix
		{
			public static void firstTimeExperience(string key)
			{
				Debug.Log("firstTimeExperience " + key);
			}

			public static void retention(string key)
			{
				Debug.Log("retention " + key);
			}

			public static void buy(string key)
			{
				Debug.Log("buy " + key);
			}
		}
	}
}
