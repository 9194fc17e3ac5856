/*
 * Moves its object along local negative y at 2 units per second, scaled by frame time. It destroys
 * the object once more than one second has passed since Awake.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class TextGoUp : UnityEngine.MonoBehaviour
{
    private int speed;
    private float creationTime;
    private int lifeTime;
    public TextGoUp () : base()
    {
        this.speed = 2;
        this.creationTime = UnityEngine.Time.time;
        this.lifeTime = 1;
    }
    
    public virtual void Awake()
    {
        // Restamps the start time, replacing the one taken in the constructor.
        this.creationTime = UnityEngine.Time.time;
    }
    
    public virtual void Update()
    {
        float adjustSpeed = ((float)(UnityEngine.Time.deltaTime * -1 * speed));
        transform.Translate((float)0, adjustSpeed, (float)0);
        if (UnityEngine.Time.time > creationTime + lifeTime)
        {
            UnityEngine.Object.Destroy(((UnityEngine.Component)this).gameObject);
        }
        
    }
    
}
