/*
 * Removes this object three seconds after NewSpinner.noMore becomes true.
 */
using System;
using UnityEngine;

[Serializable]
public class DestorySpinner0Audio : MonoBehaviour
{
    public DestorySpinner0Audio()
    {
    }

    public virtual void Update()
    {
        if (NewSpinner.noMore)
        {
            // This runs on every frame the flag holds, so several timers may start; destroying the
            // object stops the rest.
            StartCoroutine_Auto(DestroyMe());
        }
    }

    public virtual System.Collections.IEnumerator DestroyMe()
    {
        yield return new WaitForSeconds(3);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
