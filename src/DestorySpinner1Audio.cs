/*
 * Destroys this object three seconds after NewSpinner1.noMore1 is seen true.
 */
using System;
using UnityEngine;

[Serializable]
public class DestorySpinner1Audio : MonoBehaviour
{
    public DestorySpinner1Audio()
    {
    }

    public virtual void Update()
    {
        if (NewSpinner1.noMore1)
        {
            // A new coroutine starts each frame the flag stays set. The first one to finish
            // removes the object, which ends the others.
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
