/*
 * Each call to TreeDown adds one to the shared CountingTrees.counter, whatever value it is passed.
 */
using UnityEngine;

[System.Serializable]
public class ReceiveTreeDown : MonoBehaviour
{
    public float treeDown;

    public virtual void TreeDown(float treeDown)
    {
        CountingTrees.counter++;
    }
}
