using UnityEngine;
using IgaworksUnityAOS;

public class AD_IGAWorks : MonoBehaviour
{
	/// <summary>
	/// Appended to the retention key, e.g. "FirstTimeExperience_0906", so each update counts return
	/// visits separately.
	/// </summary>
	private string updateDate = "0906";
	
	public bool inited = false;

	public static AD_IGAWorks instance = null;

	private string appkey_IOS = "YOUR_IGAWORKS_APP_KEY";
	private string seckey_IOS = "YOUR_IGAWORKS_SECRET_KEY";

	private string objectName = "AD_IGAWorks";

	public void FirstTimeExperience(string key)
	{
		// 최초 진입 시 마다 발생시키는 event
		// key : string : value must not be null
		IgaworksUnityPluginAOS.Adbrix.firstTimeExperience(key);

		//firstTimeExperience와 retention를 동시에 카운트 하고 싶을시 사용
		Retention(key + "_" + updateDate);
	}
	
	public void Retention(string key)
	{
		// key : string : value must not be null
		IgaworksUnityPluginAOS.Adbrix.retention(key);
	}	

	public void Buy(string key)
	{
		IgaworksUnityPluginAOS.Adbrix.buy(key);
	}
	
	public void EndSession()
	{
		IgaworksUnityPluginAOS.Common.endSession();
	}

	public void StartSession()
	{
		IgaworksUnityPluginAOS.Common.startSession();
	}

	void Awake()
	{
		if (instance == null)
		{
			instance = this;
			GameObject.DontDestroyOnLoad(this.gameObject);
		}
		else
		{
			// A later duplicate destroys itself and returns before the rename, so only the first
			// instance keeps the object name and plugin calls.
			Destroy(this.gameObject);
			return;
		}

		this.gameObject.name = objectName;
	}

	void Start()
	{
		// **** 어드브릭스 유니티 SDK 초기화 메서드 ****
		IgaworksUnityPluginAOS.InitPlugin();

		// **** Manual 방식 설치 카운팅 ****
		IgaworksUnityPluginAOS.Common.startApplication();

		// **** 세션 체크 ****
		IgaworksUnityPluginAOS.Common.startSession();

		inited = true;
		FirstTimeExperience("FirstTimeExperience");
	}

	/// <summary>
	/// Sessions are only ended or started after Start has initialised the plugin; a pause before
	/// then, or in a destroyed duplicate, reports nothing.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) 
	{
		//Igaworks Unity SDK 초기화 전에는 세션 체크를 할 수 없도록 조치합니다.
		if(inited == false)
			return;
		// pauseStatus true means the app is going to the background.
		Debug.Log("OnApplicationPause > pauseStatus : " + pauseStatus);
		if (pauseStatus)
		{
			IgaworksUnityPluginAOS.Common.endSession();
		}
		else
		{
			IgaworksUnityPluginAOS.Common.startSession();
		}
	}
}
