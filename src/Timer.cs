using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs an action once after a delay, on the coroutines of the given behaviour.
/// </summary>
public static class Timer
{
    public static void Schedule(MonoBehaviour owner, float seconds, Action action)
    {
        owner.StartCoroutine(run(seconds, action));
    }

    private static IEnumerator run(float seconds, Action action)
    {
        yield return new WaitForSeconds(seconds);
        action();
    }
}
