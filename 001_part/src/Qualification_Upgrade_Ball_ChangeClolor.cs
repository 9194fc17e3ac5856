/*
 * Recolours the quality-upgrade ball display from a quality number. child_event_out receives the
 * event rebroadcast by the upgrade page and, for GetAllInfo or QualityLvUp, reads UserInfo.Quality
 * and calls changeColor. changeColor first resets all balls and particle effects through init and
 * then applies the thresholds at 20, 30, 50 and 70. Each call therefore redraws from scratch
 * rather than adding to earlier state. Colour is selected by the sprite row SpriteY, and each
 * particle effect stays at x 100 until its threshold is met.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class Qualification_Upgrade_Ball_ChangeClolor : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Scratch reference reused by every loop; no value in it carries over between calls.
    /// </summary>
    private The_2D_Tile_Sprite_MeshUV ball;
    /// <summary>
    /// BigBall and LiziEffect are indexed directly at 0 to 3, so they need four entries once
    /// quality reaches 70.
    /// </summary>
    public UnityEngine.GameObject[] BigBall;
    public UnityEngine.GameObject[] LiziEffect;
    public UnityEngine.GameObject[] GreenSmallBall;
    public UnityEngine.GameObject[] BlueSmallBall;
    public UnityEngine.GameObject[] PurpleSmallBall;
    public Qualification_Upgrade_Ball_ChangeClolor () : base() {}
    public virtual void child_event_out(haxe.lang.DynamicObject e)
    {
        string et = ((string)(RuntimeServices.Coerce(Reflect.field(e, "EventThingsName"), typeof(string))));
        // Any other EventThingsName leaves the display unchanged.
        if (et == "GetAllInfo" || et == "QualityLvUp")
        {
            haxe.lang.DynamicObject lv = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(e, "EventParam"), typeof(haxe.lang.DynamicObject))));
            haxe.lang.DynamicObject info = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(lv, "UserInfo"), typeof(haxe.lang.DynamicObject))));
            int quality = RuntimeServices.UnboxInt32(Reflect.field(info, "Quality"));
            changeColor(quality);
        }
        
    }
    
    public virtual void changeColor(int _quality)
    {
        // The reset must come first; without it, a lower quality than the previous one would leave
        // higher-tier balls coloured.
        init();
        changeBigBallColor(_quality);
        changeLiziEffect(_quality);
        changeSmallBallColor(_quality);
    }
    
    public virtual void init()
    {
        {
            int bigIndex = 0;
            for (; bigIndex < UnityScript.Lang.Extensions.get_length(BigBall); bigIndex++)
            {
                ball = ((The_2D_Tile_Sprite_MeshUV)(BigBall[bigIndex].GetComponent("The_2D_Tile_Sprite_MeshUV")));
                ball.SpriteY = 0;
                ball.set_mesh_uv();
            }
        }
        {
            int effectIndex = 0;
            for (; effectIndex < UnityScript.Lang.Extensions.get_length(LiziEffect); effectIndex++)
            {
                // Each effect is moved to x 100 with y and z kept. changeLiziEffect later returns
                // the qualifying effects to their fixed x positions.
                int hiddenX = 100;
                UnityEngine.Vector3 position = LiziEffect[effectIndex].transform.localPosition;
                position.x = (float)hiddenX;
                LiziEffect[effectIndex].transform.localPosition = position;
            }
        }
        {
            int greenIndex = 0;
            for (; greenIndex < UnityScript.Lang.Extensions.get_length(GreenSmallBall); greenIndex++)
            {
                ball = ((The_2D_Tile_Sprite_MeshUV)(GreenSmallBall[greenIndex].GetComponent("The_2D_Tile_Sprite_MeshUV")));
                ball.SpriteY = 0;
                ball.set_mesh_uv();
            }
        }
        {
            int blueIndex = 0;
            for (; blueIndex < UnityScript.Lang.Extensions.get_length(BlueSmallBall); blueIndex++)
            {
                ball = ((The_2D_Tile_Sprite_MeshUV)(BlueSmallBall[blueIndex].GetComponent("The_2D_Tile_Sprite_MeshUV")));
                ball.SpriteY = 0;
                ball.set_mesh_uv();
            }
        }
        int purpleIndex = 0;
        for (; purpleIndex < UnityScript.Lang.Extensions.get_length(PurpleSmallBall); purpleIndex++)
        {
            ball = ((The_2D_Tile_Sprite_MeshUV)(PurpleSmallBall[purpleIndex].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            ball.SpriteY = 0;
            ball.set_mesh_uv();
        }
    }
    
    /// <summary>
    /// Thresholds add up: quality 55 gives big balls 0, 1 and 2 rows 78, 157 and 237, and leaves
    /// ball 3 at row 0 from init.
    /// </summary>
    public virtual void changeBigBallColor(int _quality)
    {
        if (_quality >= 20)
        {
            ball = ((The_2D_Tile_Sprite_MeshUV)(BigBall[0].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            ball.SpriteY = 78;
            ball.set_mesh_uv();
        }
        
        if (_quality >= 30)
        {
            ball = ((The_2D_Tile_Sprite_MeshUV)(BigBall[1].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            ball.SpriteY = 157;
            ball.set_mesh_uv();
        }
        
        if (_quality >= 50)
        {
            ball = ((The_2D_Tile_Sprite_MeshUV)(BigBall[2].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            ball.SpriteY = 237;
            ball.set_mesh_uv();
        }
        
        if (_quality >= 70)
        {
            ball = ((The_2D_Tile_Sprite_MeshUV)(BigBall[3].GetComponent("The_2D_Tile_Sprite_MeshUV")));
            ball.SpriteY = 314;
            ball.set_mesh_uv();
        }
        
    }
    
    /// <summary>
    /// Uses the same cumulative thresholds as the big balls. Each qualifying effect gets its own
    /// fixed x, and the others stay at 100.
    /// </summary>
    public virtual void changeLiziEffect(int _quality)
    {
        if (_quality >= 20)
        {
            float x0 = 0.0362277F;
            UnityEngine.Vector3 position0 = LiziEffect[0].transform.localPosition;
            position0.x = x0;
            LiziEffect[0].transform.localPosition = position0;
        }
        
        if (_quality >= 30)
        {
            float x1 = -0.6413193F;
            UnityEngine.Vector3 position1 = LiziEffect[1].transform.localPosition;
            position1.x = x1;
            LiziEffect[1].transform.localPosition = position1;
        }
        
        if (_quality >= 50)
        {
            float x2 = -2.349221F;
            UnityEngine.Vector3 position2 = LiziEffect[2].transform.localPosition;
            position2.x = x2;
            LiziEffect[2].transform.localPosition = position2;
        }
        
        if (_quality >= 70)
        {
            float x3 = -2.801401F;
            UnityEngine.Vector3 position3 = LiziEffect[3].transform.localPosition;
            position3.x = x3;
            LiziEffect[3].transform.localPosition = position3;
        }
        
    }
    
    /// <summary>
    /// Small balls are filled from index 0 upward. Each colour's count depends on how far quality
    /// is past that colour's threshold and is capped at the array length.
    /// </summary>
    public virtual void changeSmallBallColor(int _quality)
    {
        int i;
        int count;
        if (_quality >= 20)
        {
            // Green rounds up in steps of about 1.67: quality 24 gives ceil(4 / 1.6666666) =
            // ceil(2.4) = 3 green balls, and quality 20 gives 0.
            count = (int)UnityEngine.Mathf.Ceil((_quality - 20F) / 1.6666666F);
            if (count > GreenSmallBall.Length)
                count = GreenSmallBall.Length;
            
            i = 0;
            for (; i < count; i++)
            {
                ball = ((The_2D_Tile_Sprite_MeshUV)(GreenSmallBall[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));
                ball.SpriteY = 78;
                ball.set_mesh_uv();
            }
        }
        
        if (_quality >= 30)
        {
            // Blue rounds down in steps of about 3.33: quality 45 gives floor(15 / 3.3333333) =
            // floor(4.5) = 4 blue balls, and quality 32 gives 0.
            count = (int)UnityEngine.Mathf.Floor((_quality - 30F) / 3.3333333F);
            if (count > BlueSmallBall.Length)
                count = BlueSmallBall.Length;
            
            i = 0;
            for (; i < count; i++)
            {
                ball = ((The_2D_Tile_Sprite_MeshUV)(BlueSmallBall[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));
                ball.SpriteY = 157;
                ball.set_mesh_uv();
            }
        }
        
        if (_quality >= 50)
        {
            // Purple counts from 50 in the same way: quality 57 gives floor(7 / 3.3333333) =
            // floor(2.1) = 2 purple balls.
            count = (int)UnityEngine.Mathf.Floor((_quality - 50F) / 3.3333333F);
            if (count > PurpleSmallBall.Length)
                count = PurpleSmallBall.Length;
            
            i = 0;
            for (; i < count; i++)
            {
                ball = ((The_2D_Tile_Sprite_MeshUV)(PurpleSmallBall[i].GetComponent("The_2D_Tile_Sprite_MeshUV")));
                ball.SpriteY = 237;
                ball.set_mesh_uv();
            }
        }
        
    }
    
}
