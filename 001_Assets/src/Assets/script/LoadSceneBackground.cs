/*
 * Handles the "load_scence_from_main_scence" notification, whose data carries IfDisconnect and
 * NextScene. It may post "dis_connect_server", stores the scene index, records every GameObject
 * present, then starts an additive async load. Update polls that load and, when it finishes,
 * destroys the recorded objects except "MyMsgObj" and "Default Notification Center".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class LoadSceneBackground : UnityEngine.MonoBehaviour
{
    UnityEngine.AsyncOperation AsyncU;
    UnityEngine.GameObject[] SceneAllGameObject;
    /// <summary>
    /// Reset for each load; keeps the delete step from running again on later frames once progress
    /// stays at 1.
    /// </summary>
    bool IsCompolete;

    public LoadSceneBackground()
    {
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this,"load_scence_from_main_scence");
    }

    public virtual void load_scence_from_main_scence(Notification e)
    {
        IsCompolete=false;
        DynamicObject _data=(DynamicObject)e.data;
        var _if_disconnect=RuntimeServices.UnboxBoolean(Reflect.field(_data,"IfDisconnect"));
        var _next_scence=RuntimeServices.UnboxInt32(Reflect.field(_data,"NextScene"));
        if(_if_disconnect)
        {
            NotificationCenter.DefaultCenter().PostNotification(this,"dis_connect_server");
        }
        Game_Scence_Info.now_scence=_next_scence;
        get_now_scene_all_gameobject();
        // StartCoroutine runs LoadNowScene up to its yield at once, so AsyncU already refers to
        // the new load before the next Update.
        StartCoroutine (LoadNowScene(_next_scence));      
    }

    public virtual void Update()
    {
        if(!RuntimeServices.EqualityOperator(AsyncU,null)&&!IsCompolete)
        {
            var _progress=AsyncU.progress;
            // Exact comparison with 1, so the old objects are destroyed only once the load has
            // fully completed.
            if(_progress==1)
            {
                IsCompolete=true;
                DeleteNowScene();               
            }
        }    
    }

    public virtual IEnumerator LoadNowScene(int next_scene)
    {
        AsyncU = UnityEngine.Application.LoadLevelAdditiveAsync(next_scene);
        yield return AsyncU; 
    }

    public virtual void DeleteNowScene()
    {
        foreach(var _now_object in SceneAllGameObject)
        {
            if(_now_object!=null&&_now_object.transform.name!="MyMsgObj"&&_now_object.transform.name!="Default Notification Center")
            {
               UnityEngine. Object.DestroyImmediate(_now_object);
            }
        }
    }

    public virtual void get_now_scene_all_gameobject()
    {
        recreate_notification_center();
        // Taken after the notification center object is destroyed and re-registered;
        // DeleteNowScene skips the center by name.
        SceneAllGameObject=UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.GameObject)) as UnityEngine.GameObject[];
    }

    public virtual void recreate_notification_center()
    {
        UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find("Default Notification Center"));       
        NotificationCenter.DefaultCenter().AddObserver(this,"load_scence_from_main_scence");
    }

    public virtual void Main()
    {
    }

}
