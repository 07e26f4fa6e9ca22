/*
 * Restarts a method or coroutine by name, stopping earlier runs under that name before starting
 * anew.
 */
using UnityEngine;

public static class MonoBehExtensions
{
 public static void Reinvoke(this MonoBehaviour monoBeh, string funcName, float newTime)
 {
  monoBeh.CancelInvoke(funcName);
  // newTime is the delay in seconds.
  monoBeh.Invoke(funcName, newTime);
 }
 
 public static void RestartCoroutine(this MonoBehaviour monoBeh, string coroName)
 {
  monoBeh.StopCoroutine(coroName);
  monoBeh.StartCoroutine(coroName);
 }
}
