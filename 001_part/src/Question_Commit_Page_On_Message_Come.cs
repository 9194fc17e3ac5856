/*
 * An empty MonoBehaviour: its constructor, Start and Update hold no code.
 */
using UnityEngine;

public class Question_Commit_Page_On_Message_Come : MonoBehaviour 
{
    public Question_Commit_Page_On_Message_Come() 
    {
    }

    public virtual void Start() 
    {
    }

    public virtual void Update() 
    {
    }
}
