/*
 * Loads an asset bundle and hands named textures from it to sprite components. ref() lazily
 * creates one holder object with this component and calls init. OnDestroy clears the flag so that
 * the next ref() builds a new one. Each request is tracked per name and owner as a ResourceTexture
 * whose State is 1 (new), 2 (waiting for the bundle) or 3 (loaded). Requests made before the
 * bundle arrives wait until load_bundle finishes and send_to_all_regiest retries them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ResourceBox : MonoBehaviour
{
    /// <summary>
    /// The component returned by ref(). It is valid only while _is_ref_set is true.
    /// </summary>
    [NonSerialized]
    public static ResourceBox _ref;
    [NonSerialized]
    public static bool _is_ref_set;
    private List<ResourceTexture> TextureList;
    [NonSerialized]
    public static AssetBundle _bundle;
    public WWW www;
    public string PackageName;

    public ResourceBox()
    {
        this.PackageName = string.Empty;
    }
    static ResourceBox()
    {
    }
    public virtual void OnDestroy()
    {
        ResourceBox._is_ref_set = false;
    }

    /// <summary>
    /// On first use, creates the "ResourceBox Center" object and initializes it. Later calls return
    /// the same component until it is destroyed.
    /// </summary>
    public static ResourceBox @ref()
    {
        if (!ResourceBox._is_ref_set)
        {
            ResourceBox._is_ref_set = true;
            GameObject holder = new GameObject("ResourceBox Center");
            ResourceBox._ref = (ResourceBox) holder.AddComponent(typeof (ResourceBox));
            ResourceBox._ref.init();
        }
        return ResourceBox._ref;
    }
    public virtual void init()
    {
        this.TextureList = new List<ResourceTexture>();
        // A component just added by ref() still has the empty name from the constructor, so this
        // init only creates the list and starts no download.
        if (this.PackageName == string.Empty)
        {
            return;
        }
        if ((UnityEngine.Object) ResourceBox._bundle != (UnityEngine.Object) null)
        {
            // Unload(false) frees the bundle data but keeps objects already loaded from it.
            ResourceBox._bundle.Unload(false);
        }
        // The URL is SHUserInfo.ASSET_LINK + PackageName + ".unity3d", cached under version 1.
        this.StartCoroutine_Auto(this.load_bundle(RuntimeServices.op_Addition(RuntimeServices.op_Addition(SHUserInfo.ASSET_LINK, PackageName), ".unity3d"), 1));
    }
    public virtual void request(string _pic_name, The_2D_Tile_Sprite_MeshUV _own)
    {
        ResourceBox self = this;
        self.load_pic_resource(_pic_name, _own);
    }
    /// <summary>
    /// Looks for an entry with the same name and owner. If none exists, it adds one and tries to
    /// load it. An entry still waiting returns at once.
    /// </summary>
    private void load_pic_resource(string _pic_name, The_2D_Tile_Sprite_MeshUV _own)
    {
        ResourceBox self = this;
        int count;
        int index;
        ResourceTexture found = (ResourceTexture) null;
        count = TextureList.Count;
        index = 0;
        for (; index < count; index++)
        {
            if (TextureList[index].PicName == _pic_name && (UnityEngine.Object) TextureList[index].Owner == (UnityEngine.Object) _own)
            {
                if (TextureList[index].State == 2)
                {
                    return;
                }
                if (TextureList[index].State == 1)
                {
                    found = TextureList[index];
                    break;
                }
                if (TextureList[index].State == 3)
                {
                    // A loaded entry calls back again and returns. A found state-1
                    // entry is left unloaded.
                    self.callback(TextureList[index]);
                    return;
                }
            }
        }
        // A new entry is created only when no matching entry was found.
        if (RuntimeServices.EqualityOperator(found, null))
        {
            found = new ResourceTexture();
            this.TextureList.Add(found);
            found.init();
            found.PicName = _pic_name;
            found.Owner = _own;
            self.load_from_www_cache(found);
        }
    }
    /// <summary>
    /// Marks the entry as waiting. If a bundle is present, it loads the texture at once, marks the
    /// entry loaded and notifies the owner. Otherwise the entry stays at State 2 until
    /// send_to_all_regiest.
    /// </summary>
    private void load_from_www_cache(ResourceTexture _resource_pic)
    {
        ResourceBox self = this;
        _resource_pic.State = 2;
        if ((UnityEngine.Object) ResourceBox._bundle != (UnityEngine.Object) null)
        {
            _resource_pic.PicTexture = (Texture2D) ResourceBox._bundle.Load(_resource_pic.PicName);
            _resource_pic.State = 3;
            self.callback(_resource_pic);
        }
    }
    private void callback(ResourceTexture _resource_pic)
    {
        _resource_pic.Owner.uv_texture_loaded(_resource_pic);
    }

    /// <summary>
    /// Yields on the WWW request every frame until it is done. It stores the bundle only if there
    /// is no error, then retries all waiting entries.
    /// </summary>
    public virtual IEnumerator load_bundle(string _url, int _ver)
    {
        if ((UnityEngine.Object) ResourceBox._bundle != (UnityEngine.Object) null)
        {
            ResourceBox._bundle.Unload(true);
        }
        this.www = WWW.LoadFromCacheOrDownload(_url, _ver);
        while (!this.www.isDone)
        {
            yield return (object) this.www;
        }
        if (string.IsNullOrEmpty(this.www.error))
        {
            ResourceBox._bundle = this.www.assetBundle;
        }
        this.send_to_all_regiest();
    }
    /// <summary>
    /// For each waiting entry, calls load_from_www_cache, which sets State to 2 again. With no
    /// bundle the entry ends at 2, not 3, and keeps waiting.
    /// </summary>
    private void send_to_all_regiest()
    {
        ResourceBox self = this;
        int count;
        int index;
        count = TextureList.Count;
        index = 0;
        for (; index < count; index++)
        {
            if (TextureList[index].State == 2)
            {
                TextureList[index].State = 3;
                self.load_from_www_cache(TextureList[index]);
            }
        }
    }
    public virtual void Update()
    {
    }
}
