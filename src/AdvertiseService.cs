/*
 * On Start, initializes the Appodeal SDK with an app key, then checks ad loading using the same
 * value, 129.
 */
using UnityEngine;

public class AdvertiseService : MonoBehaviour
{
    void Start()
    {
        string appKey = "YOUR_APPODEAL_APP_KEY";
        AppodealAds.Unity.Api.Appodeal.initialize(appKey, 129);
        AppodealAds.Unity.Api.Appodeal.isLoaded(129);
    }

    void Update()
    {
        
    }
}
