/*
 * Shows a star rating by setting the The_2D_Tile_Sprite_MeshUV sprite coordinates of each
 * transform in Stars and rebuilding its mesh UVs.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Set_StarsStatu : MonoBehaviour {
	public UnityEngine.Transform[] Stars;
	public BlackShop_Set_StarsStatu() {
	}
	public virtual new void Start() {
	}
	public virtual new void Update() {
	}
	public virtual void starsStatu(System.Int32 starNums) {
		for(System.Int32 i = 0; (i < ((System.Array)(this.Stars)).Length); ++i) {
			global::The_2D_Tile_Sprite_MeshUV sSm = ((global::The_2D_Tile_Sprite_MeshUV)(Stars[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));			{
				// Each star is reset to the (299, 4) sprite first, so stars beyond the count keep
				// that sprite.
				sSm.SpriteX	= 299;
				sSm.SpriteY	= 4;
			};
			// Only counts 1 to 3 switch stars to (237, 2). A count of 2 switches indices 0 and 1.
			// A count of 0 or above 3 leaves every star at the reset sprite.
			if(starNums == 3) {
				{
					sSm.SpriteX	= 237;
					sSm.SpriteY	= 2;
				};
			} else if(starNums == 2) {
				if(i < 2) {
					{
						sSm.SpriteX	= 237;
						sSm.SpriteY	= 2;
					};
				}
			} else if((starNums == 1) && (i < 1)) {
				{
					sSm.SpriteX	= 237;
					sSm.SpriteY	= 2;
				};
			}
			sSm.set_mesh_uv();
		}
	}
	public virtual void Main() {
	}
}
