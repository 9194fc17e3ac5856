/// <summary>
/// Shrinks a bar to a percentage of its full size by scaling its x and its sprite width together.
/// </summary>
[System.Serializable]
public class SetBlood : UnityEngine.MonoBehaviour
{
	public float or_scale_x;
	
	public int or_uv_width;
	
	public SetBlood()
	{
		this.or_scale_x = 0.54f;
		this.or_uv_width = 70;
	}
	
	public virtual void set_blood(float _v)
	{
		The_2D_Tile_Sprite_MeshUV temp;
		// _v is a percent: at 50, with the constructor defaults, scale x becomes 0.27 and
		// SpriteWidth becomes 35.
		float scale_x = this.or_scale_x * _v / 100;
		UnityEngine.Vector3 scale = this.transform.localScale;
		scale.x = scale_x;
		this.transform.localScale = scale;
		temp = this.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		temp.SpriteWidth = this.or_uv_width * _v / 100;
		temp.set_mesh_uv();
	}
}
