/*
 * Starts the Unity Analytics SDK with a project ID when this component starts.
 */
using UnityEngine;
using UnityEngine.Cloud.Analytics;

public class UnityAnalyticsIntegration : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        string projectId = "YOUR_UNITY_ANALYTICS_PROJECT_ID";

        UnityAnalytics.StartSDK(projectId);
    }
}
