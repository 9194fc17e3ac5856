/*
 * Per-tab selection flag, read and set by FireFighting_Button_ClickTab to suppress repeat posts.
 */
using System;

[Serializable]
public class FireFighting_Button_TabStatus : UnityEngine.MonoBehaviour
{
    public bool IsSelected;
}
