/*
 * This component declares no members, although it imports UnityEngine.Analytics.
 */
using UnityEngine;
using UnityEngine.Analytics;

[System.Serializable]
public class testanalytics : MonoBehaviour {
}
