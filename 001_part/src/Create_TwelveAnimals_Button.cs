/*
 * Each on_release makes a new copy of the m_twelveAnimals prefab, so repeated releases leave
 * repeated copies in the scene.
 */
using System;
using Boo.Lang;
using System.Collections;
using UnityScript.Lang;
[System.Serializable]
public class Create_TwelveAnimals_Button : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform m_twelveAnimals;
    public Create_TwelveAnimals_Button() {
    }
    public virtual void  on_release() {
        UnityEngine.Object.Instantiate(m_twelveAnimals);
    }
    public virtual void  Main() {
    }
}
