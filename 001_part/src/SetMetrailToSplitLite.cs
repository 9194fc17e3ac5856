/// <summary>
/// At start, swaps the renderer's materials for LowMaterials when Goals.iso_device_performance is
/// "low".
/// </summary>
[System.Serializable]
public class SetMetrailToSplitLite : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material[] LowMaterials;
	
	public virtual void Start()
	{
		if (Goals.iso_device_performance == "low")
		{
			this.renderer.materials = this.LowMaterials;
		}
	}
	
	public virtual void Update()
	{
	}
}
