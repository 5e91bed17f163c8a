using UnityEngine;
#if UNITY_IOS
#endif
#if UNITY_EDITOR
using UnityEditor;
#endif
using ChartboostSDK;

public class chartboostshow : MonoBehaviour {

	void Awake() {
		if(PlayerPrefs.GetInt("removead") == 0)
		{
			Chartboost.cacheInterstitial(CBLocation.Default);
		}
	}


	void Start () {
		if(PlayerPrefs.GetInt("removead") == 0)
		{
			Chartboost.showInterstitial(CBLocation.Default);
		}
	}
}
