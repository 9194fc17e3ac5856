/*
 * One texture request: its name, owner sprite, loaded texture and State (ResourceBox uses 1 new, 2
 * waiting, 3 loaded).
 */
using System;
using UnityEngine;

[Serializable]
public class ResourceTexture
{
    public Texture2D PicTexture;
    public string PicName;
    public int State;
    public The_2D_Tile_Sprite_MeshUV Owner;

    public virtual void init()
    {
        this.PicTexture = (Texture2D) null;
        this.PicName = string.Empty;
        this.State = 1;
    }
}
