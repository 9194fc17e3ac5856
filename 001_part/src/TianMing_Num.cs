/*
 * Holds one int, num, which TianMingMain reads and sets to keep the cost value after it is first
 * written.
 */
using UnityEngine;

[System.Serializable]
public class TianMing_Num : MonoBehaviour
{

    public TianMing_Num()
    {
    }


    public int num;

    public virtual void  Main()
    {
    }
}
