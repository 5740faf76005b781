/*
 * Removes its object about eight seconds after NewSpinnerB1.imOn1 turns true.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class DestorySpinner2Audio : MonoBehaviour
{
    public DestorySpinner2Audio()
    {
    }

    public virtual void Update()
    {
        // Each frame the flag holds starts another countdown; the earliest one removes the object.
        if (NewSpinnerB1.imOn1) StartCoroutine_Auto(DestroyMe());
    }

    public virtual System.Collections.IEnumerator DestroyMe()
    {
        yield return new WaitForSeconds(8);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
