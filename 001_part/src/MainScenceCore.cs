/*
 * Handles scene events for the main task view: notifications sent to "on_event_out" are acted on
 * only when EventNode is "MainTaskScence" and EventFrom is "HxDuplicate". EventThingsName then
 * picks the action: clear Content3D, spawn a character under it, or lay out the background.
 * Clearing and spawning each post a "main_on_event" event from "UIDuplicate", named "init_finish"
 * or "add_finish". The background work runs in a coroutine that rebuilds the ScenceBG mesh. It
 * then either applies a texture from Goals or passes the picture to ResourceBox.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MainScenceCore : MonoBehaviour
{
    /// <summary>
    /// Handed to every spawned character's InfoPanel together with Cam2D.
    /// </summary>
    public Camera Cam3D;

    public Camera Cam2D;

    /// <summary>
    /// Parent of every spawned character and effect, and the transform handed to
    /// DalnolixGoal.delete_all on "init".
    /// </summary>
    public Transform Content3D;

    /// <summary>
    /// Instantiated under Content3D for characters flagged IsNewly, followed 0.3 s later by
    /// EffectNewlyCircle.
    /// </summary>
    public Transform EffectNewly;

    public Transform EffectNewlyCircle;

    public Transform ScenceBG;

    /// <summary>
    /// Its renderer is enabled for the whole run of set_scence_picture and disabled when that
    /// coroutine finishes.
    /// </summary>
    public Transform ScenceBG_Up;

    /// <summary>
    /// Root searched for the level name label that add_scence updates.
    /// </summary>
    public Transform ScenceName;

    /// <summary>
    /// Instantiated, with no parent, when a resource package is still downloading after the wait in
    /// set_scence_picture.
    /// </summary>
    public Transform SourceLoadingScence;

    public virtual void Start()
    {
        // The observer is registered under the name of the handler method below, so renaming
        // on_event_out breaks delivery.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_event_out");
    }

    public virtual void on_event_out(Notification e)
    {
        var self_ = this;
        DynamicObject eventData = null;
        DynamicObject eventParam = null;
        string eventFrom = null;
        string eventNode = null;

        object data = e.data;
        // Each field read uses the same pattern: keep the value if it already has the target type,
        // otherwise convert it with Boo's RuntimeServices.Coerce.
        if (!(data is DynamicObject)) data = RuntimeServices.Coerce(data, typeof(DynamicObject));
        eventData = (DynamicObject) data;
        object nodeField = Reflect.field(eventData, "EventNode");
        if (!(nodeField is string)) nodeField = RuntimeServices.Coerce(nodeField, typeof(string));
        eventNode = (string) nodeField;
        // Events for any other node or source, and unknown EventThingsName values, fall through
        // with no effect.
        if (eventNode == "MainTaskScence")
        {
            object fromField = Reflect.field(eventData, "EventFrom");
            if (!(fromField is string)) fromField = RuntimeServices.Coerce(fromField, typeof(string));
            eventFrom = (string) fromField;
            if (eventFrom == "HxDuplicate")
            {
                object thingsName = Reflect.field(eventData, "EventThingsName");
                // EqualityOperator compares the boxed field with the string directly, so
                // EventThingsName needs no conversion first.
                if (RuntimeServices.EqualityOperator(thingsName, "init"))
                {
                    // Clearing runs before init_finish is posted, so listeners reacting to that
                    // event find Content3D already cleared.
                    self_.init_scence();
                    DynamicObject dy = new DynamicObject();
                    Reflect.setField(dy, "EventNode", "MainTaskScence");
                    Reflect.setField(dy, "EventType", "click");
                    Reflect.setField(dy, "EventFrom", "UIDuplicate");
                    Reflect.setField(dy, "EventThingsName", "init_finish");
                    Reflect.setField(dy, "EventParam", null);
                    NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dy);
                }
                else if (RuntimeServices.EqualityOperator(thingsName, "add_people_to_scence"))
                {
                    object paramField = Reflect.field(eventData, "EventParam");
                    if (!(paramField is DynamicObject)) paramField = RuntimeServices.Coerce(paramField, typeof(DynamicObject));
                    eventParam = (DynamicObject) paramField;
                    self_.add_people_to_scence(eventParam);
                }
                else if (RuntimeServices.EqualityOperator(thingsName, "add_scence"))
                {
                    object paramField = Reflect.field(eventData, "EventParam");
                    if (!(paramField is DynamicObject)) paramField = RuntimeServices.Coerce(paramField, typeof(DynamicObject));
                    eventParam = (DynamicObject) paramField;
                    self_.add_scence(eventParam);
                }
            }
        }
    }

    void init_scence()
    {
        DalnolixGoal.delete_all(Content3D);
    }

    /// <summary>
    /// Reads Name, AniName, LocationX/Y/Z, Rotation, PointId and IsNewly from V. It instantiates
    /// the prefab for AniName under Content3D and sets up its info panel and model, then posts
    /// add_finish. Because that event is posted synchronously at the end, listeners see a fully
    /// configured character.
    /// </summary>
    void add_people_to_scence(DynamicObject V)
    {
        var self_ = this;
        string peopleName = null;
        string aniName = null;
        double locationX = 0;
        double locationY = 0;
        double locationZ = 0;
        double rotation = 0;
        Transform people = null;
        InfoPanel infoPanel = null;
        Transform prefab = null;
        Transform hpBlood = null;
        Transform hpBG = null;
        Transform model3D = null;
        string pointId = null;
        bool isNewly = false;
        Transform trail = null;
        Transform vbNode = null;
        PeopleModleVB peopleVB = null;
        ColorTextMain nameText = null;
        object nameField = Reflect.field(V, "Name");
        if (!(nameField is string)) nameField = RuntimeServices.Coerce(nameField, typeof(string));
        peopleName = (string) nameField;
        object aniNameField = Reflect.field(V, "AniName");
        if (!(aniNameField is string)) aniNameField = RuntimeServices.Coerce(aniNameField, typeof(string));
        aniName = (string) aniNameField;
        locationX = RuntimeServices.UnboxDouble(Reflect.field(V, "LocationX"));
        locationY = RuntimeServices.UnboxDouble(Reflect.field(V, "LocationY"));
        locationZ = RuntimeServices.UnboxDouble(Reflect.field(V, "LocationZ"));
        rotation = RuntimeServices.UnboxDouble(Reflect.field(V, "Rotation"));
        object pointIdField = Reflect.field(V, "PointId");
        if (!(pointIdField is string)) pointIdField = RuntimeServices.Coerce(pointIdField, typeof(string));
        pointId = (string) pointIdField;
        isNewly = RuntimeServices.UnboxBoolean(Reflect.field(V, "IsNewly"));
        // The coroutine runs on its own timeline, so the character appears at once and the effects
        // follow 0.3 s and 0.6 s later.
        if (isNewly) StartCoroutine(self_.show_effect_circle(locationX, locationY, locationZ));
        prefab = Goals.get_prefab_by_aniname(aniName);
        people = (Transform) Instantiate(prefab);
        people.transform.parent = this.Content3D;
        // The parent is set first, so these doubles, narrowed to float, are positions relative to
        // Content3D.
        people.transform.localPosition = new Vector3((float) locationX, (float) locationY, (float) locationZ);
        infoPanel = (InfoPanel) people.GetComponent("InfoPanel");
        infoPanel.cam3d = this.Cam3D;
        infoPanel.cam2d = this.Cam2D;
        // Both cameras must be assigned before change_panel_postion is called.
        infoPanel.change_panel_postion();
        nameText = (ColorTextMain) ((Component) infoPanel.Name).GetComponent(typeof(ColorTextMain));
        nameText.Text = peopleName;
        nameText.change_text(peopleName);
        hpBG = people.transform.Find("2d people info/Hp Bar/BG");
        hpBlood = people.transform.Find("2d people info/Hp Bar/Blood");
        // Both halves of the hp bar start hidden on every spawn.
        hpBG.gameObject.active = false;
        hpBlood.gameObject.active = false;
        model3D = infoPanel.Model3D;
        var animation = (Animation) model3D.GetComponent(typeof(Animation));
        animation.Play("idle");
        // GameObject.Find searches the whole scene, not just this character, and returns only an
        // active object; the bool cast uses Unity's null check on destroyed objects.
        var trailObject = GameObject.Find("trail");
        if ((bool) trailObject)
        {
            trail = trailObject.transform;
            if (trail != null) trail.gameObject.active = false;
        }
        model3D.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        // The Euler angles are copied, changed and written back because Vector3 is a struct. A
        // Rotation of 90 sets yaw to 90 and keeps x and z.
        Vector3 angles = model3D.transform.localEulerAngles;
        angles.y = (float) rotation;
        model3D.transform.localEulerAngles = angles;
        vbNode = people.transform.Find("2d people info/VB");
        peopleVB = (PeopleModleVB) vbNode.GetComponent("PeopleModleVB");
        // PeopleModleVB.on_release sends this value as EventParam, so a released character reports
        // its PointId.
        peopleVB.ParamsBack = pointId;
        var finishEvent = new DynamicObject();
        Reflect.setField(finishEvent, "EventNode", "MainTaskScence");
        Reflect.setField(finishEvent, "EventType", "click");
        Reflect.setField(finishEvent, "EventFrom", "UIDuplicate");
        Reflect.setField(finishEvent, "EventThingsName", "add_finish");
        Reflect.setField(finishEvent, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", finishEvent);
    }

    /// <summary>
    /// Waits 0.3 s and places EffectNewly, then waits another 0.3 s and places EffectNewlyCircle.
    /// Both go at the same local position under Content3D.
    /// </summary>
    IEnumerator show_effect_circle(double LocationX, double LocationY, double LocationZ)
    {
        Transform L_EffectNewly = null;
        Transform L_EffectNewlyCircle = null;

        yield return new WaitForSeconds(0.3f);
        L_EffectNewly = (Transform) Instantiate(EffectNewly);
        L_EffectNewly.transform.parent = this.Content3D;
        L_EffectNewly.transform.localPosition = new Vector3((float) LocationX, (float) LocationY, (float) LocationZ);
        yield return new WaitForSeconds(0.3f);
        L_EffectNewlyCircle = (Transform) Instantiate(EffectNewlyCircle);
        L_EffectNewlyCircle.transform.parent = this.Content3D;
        L_EffectNewlyCircle.transform.localPosition = new Vector3((float) LocationX, (float) LocationY, (float) LocationZ);
    }

    /// <summary>
    /// Updates the level name label unless the picture is "scene_P15" with ScenceType 3. For
    /// example, type 3 with "scene_P15" skips the label, while type 1 with "scene_P15" or type 3
    /// with another picture updates it.
    /// </summary>
    void add_scence(DynamicObject V)
    {
        var self_ = this;
        int scenceType = 0;
        string scencePicture = null;
        string scenceName = null;
        Transform levelsName = null;
        ColorTextMain levelsNameText = null;

        scenceType = RuntimeServices.UnboxInt32(Reflect.field(V, "ScenceType"));
        object pictureField = Reflect.field(V, "ScencePicture");
        if (!(pictureField is string)) pictureField = RuntimeServices.Coerce(pictureField, typeof(string));
        scencePicture = (string) pictureField;
        if (!(scencePicture == "scene_P15") || scenceType != 3)
        {
            object nameField = Reflect.field(V, "ScenceName");
            if (!(nameField is string)) nameField = RuntimeServices.Coerce(nameField, typeof(string));
            scenceName = (string) nameField;
            levelsName = this.ScenceName.transform.Find("ScenceGameLevelsItem/GameLevelsName");
            levelsNameText = (ColorTextMain) levelsName.GetComponent(typeof(ColorTextMain));
            levelsNameText.Text = scenceName;
            levelsNameText.change_text(scenceName);
        }
        // No default branch: a ScenceType outside 1 to 4 leaves the background as it was, though
        // the label may already have changed.
        switch (scenceType)
        {
            // Cases 1 and 3 share position, zero rotation and an 8.875 by 5.921875 scale, and
            // differ only in SpriteX and SpriteY. Cases 2 and 4 rotate 270 degrees about z and
            // swap the scale axes and the sprite width and height.
            case 1:
            {
                StartCoroutine(self_.set_scence_picture(scencePicture, new Vector3(-0.6906679f, -0.5250001f, -60f), new Vector3(0f, 0f, 0f), new Vector3(8.875f, 5.921875f, 1f), 0, 0, 1136, 768));
                break;
            }
            case 2:
            {
                StartCoroutine(self_.set_scence_picture(scencePicture, new Vector3(-0.6901417f, 5.5f, -60f), new Vector3(0f, 0f, 270f), new Vector3(5.921875f, 8.875f, 1f), 1138, 0, 768, 1136));
                break;
            }
            case 3:
            {
                StartCoroutine(self_.set_scence_picture(scencePicture, new Vector3(-0.6906679f, -0.5250001f, -60f), new Vector3(0f, 0f, 0f), new Vector3(8.875f, 5.921875f, 1f), 770, 1138, 1136, 768));
                break;
            }
            case 4:
            {
                StartCoroutine(self_.set_scence_picture(scencePicture, new Vector3(-0.6901417f, 5.5f, -60f), new Vector3(0f, 0f, 270f), new Vector3(5.921875f, 8.875f, 1f), 0, 770, 768, 1136));
                break;
            }
        }
    }

    /// <summary>
    /// Positions ScenceBG, writes the sprite rectangle and rebuilds the mesh. If Goals returns a
    /// texture, it is applied at once. Otherwise ResourceBox is switched to this picture's package
    /// if needed, given a short wait, and asked to load the picture into the mesh component.
    /// </summary>
    IEnumerator set_scence_picture(string ScencePicture, Vector3 ScenceLocation, Vector3 ScenceRotation, Vector3 ScenceScale, int SpriteX, int SpriteY, int SpriteWidth, int SpriteHeight)
    {
        this.ScenceBG_Up.renderer.enabled = true;
        var meshUV = (The_2D_Tile_Sprite_MeshUV) this.ScenceBG.GetComponent("The_2D_Tile_Sprite_MeshUV");
        Texture2D texture = Goals.get_scence_texture_by_aniname(ScencePicture);
        this.ScenceBG.transform.localPosition = ScenceLocation;
        this.ScenceBG.transform.localEulerAngles = ScenceRotation;
        this.ScenceBG.transform.localScale = ScenceScale;
        meshUV.SpriteX = SpriteX;
        meshUV.SpriteY = SpriteY;
        meshUV.SpriteWidth = SpriteWidth;
        meshUV.SpriteHeight = SpriteHeight;
        // create_mesh runs after the four sprite fields are set and before any texture is
        // assigned, on both branches below.
        meshUV.create_mesh();
        if (texture == null)
        {
            // The package is re-initialised only when its name changes; the same package skips the
            // wait and goes straight to request.
            if (ResourceBox.@ref().PackageName != ScencePicture)
            {
                ResourceBox.@ref().PackageName = ScencePicture;
                ResourceBox.@ref().init();
                if (Game_Scence_Info.is_in_main_scence())
                {
                    // Wait is 0.2 s in the main scene and 1 s elsewhere before download progress
                    // is checked.
                    yield return new WaitForSeconds(0.2f);
                }
                else
                {
                    yield return new WaitForSeconds(1f);
                }
                // Progress is checked once; anything below 1 shows the loading prefab.
                if (ResourceBox.@ref().www.progress != 1) Instantiate(this.SourceLoadingScence);
            }
            ResourceBox.@ref().request(ScencePicture, meshUV);
        }
        else
        {
            this.ScenceBG.renderer.material.mainTexture = texture;
            meshUV.set_mesh_uv();
        }
        // Reached only after any wait above, so ScenceBG_Up stays enabled throughout it.
        this.ScenceBG_Up.renderer.enabled = false;
        yield return null;
    }
}
