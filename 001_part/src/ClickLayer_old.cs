/*
 * Holds one static click-layer number, shared by all instances and not serialized.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickLayer_old : MonoBehaviour
{
    [NonSerialized]
    public static int NowClickLayer;
}
