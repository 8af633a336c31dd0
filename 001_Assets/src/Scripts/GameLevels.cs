/*
 * Builds a chapter's gate map from an Init notification: each TotalGate entry becomes a clone of
 * GameLevelsItem with its map piece, name, status and gate id, and each LockGate entry becomes a
 * clone of GameLevelsItemAlpha with only its map piece. An entry's Item number, 1 to 8, picks a
 * sprite region and scale through byItemGetMap and a background offset through byItemGetPostion,
 * and setMap applies them together with the entry's PosX and PosY. The clones are kept in
 * CurrentGate and LockGate so the next Init destroys them before building again, and the chapter
 * number also picks the title sprite and the state of the two page buttons.
 */
using System;
using System.Collections;
using GameUtil;
using haxe.lang;
using JSBridge;
using UnityEngine;
using ProjectParam;
using Boo.Lang.Runtime;



[Serializable]
public class GameLevels : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned for each unlocked gate; clones need GameLevels_MapBg, GameLevelsName,
    /// GameLevelsName_White, GameLevels_CompleteStatus and GameLevels_TitleBg children carrying the
    /// components looked up below.
    /// </summary>
    public GameObject  GameLevelsItem;
    /// <summary>
    /// Prefab cloned for each locked gate; only its GameLevels_MapBg child is used, through setMap.
    /// </summary>
    public GameObject  GameLevelsItemAlpha;
    /// <summary>
    /// Clones made from GameLevelsItem by the latest Init, held so destoryGameLevelsItem can remove
    /// them before the next build.
    /// </summary>
    private ArrayList CurrentGate;
    /// <summary>
    /// Clones made from GameLevelsItemAlpha, held in the same way for destoryGameLevelsItemAlpha.
    /// </summary>
    private ArrayList LockGate;
    
    public GameLevels()
    {
        // Both lists exist from construction, so the destroy methods can run on the very first
        // Init with nothing to remove.
        CurrentGate = new ArrayList();
        
        LockGate = new ArrayList();
    }
    
    public virtual  void  Awake ()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevel_Init");
    }
    
    /// <summary>
    /// Expects e.data to carry EventThingsName and an EventParam object with CurrentChapter and the
    /// TotalGate and LockGate arrays; every array entry needs Item, PosX and PosY, and TotalGate
    /// entries also need Name, GateId and IsComplete.
    /// </summary>
    public virtual  void  on_HxGameLevel_Init ( Notification e )
    {
        // Any EventThingsName other than Init returns at once and leaves the existing items in
        // place.
        if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init"))
            return;
        
        haxe.lang.DynamicObject _eventData = ((haxe.lang.DynamicObject)(Reflect.field(e.data, "EventParam")));
        
        int _current_chapter = RuntimeServices.UnboxInt32(Reflect.field(_eventData, "CurrentChapter"));
        
        // Children receive the chapter number through getCurrentChapter before anything is
        // rebuilt.
        BroadcastMessage("getCurrentChapter", _current_chapter);
        
        object _gate = Reflect.field(_eventData, "TotalGate");
        
        object _lock_gate = Reflect.field(_eventData, "LockGate");
        
        // These counts bound the two loops below; an empty array builds nothing of that kind,
        // though the old clones of both kinds are still destroyed.
        int _gate_number = HxArray.getLength(((Array)(Reflect.field(_eventData, "TotalGate"))));
        
        int _lock_number = HxArray.getLength(((Array)(Reflect.field(_eventData, "LockGate"))));
        
        // These eight values are shared by both loops and overwritten for every entry before
        // setMap reads them.
        float _map_x = 0;
        
        float _map_y = 0;
        
        float _map_width = 0;
        
        float _map_height = 0;
        
        float _map_scales_x = 0;
        
        float _map_scales_y = 0;
        
        float _map_pos_x = 0;
        
        float _map_pos_y = 0;
        
        showTitleByChapter(_current_chapter);
        
        
        
        // Destroying the previous clones first keeps a repeated Init from stacking a second set of
        // gates on top of the first.
        destoryGameLevelsItem();
        
        destoryGameLevelsItemAlpha();
        
        haxe.lang.DynamicObject _current_item_info = null;
        
        ColorTextMain _current_gameLevelName = null;
        
        ColorTextMain _current_gameLevelWhiteName = null;
        
        ColorTextMain _current_gameLevelComplete = null;
        
        The_2D_Tile_Sprite_MeshUV _current_gameLevelTitleBg = null;
        
        GameLevels_Gate _current_gameLevelGateBtn = null;
        
        haxe.lang.DynamicObject _map_data = null;
        
        for (int _index = 0; _index < _gate_number; _index++)
        {
            // Per unlocked gate: clone, parent under this object, lay out the map piece, then fill
            // the texts and the gate id.
            _current_item_info = ((haxe.lang.DynamicObject)(HxArray.getChildByIndex((Array)_gate, _index)));
            
            _map_data = byItemGetMap(RuntimeServices.UnboxInt32(Reflect.field(_current_item_info, "Item")));
            
            GameObject _current_item = ((GameObject)(GameObject.Instantiate(GameLevelsItem)));
            
            _current_item.transform.parent = gameObject.transform;
            
            _map_x = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "X"));
            
            _map_y = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "Y"));
            
            _map_width = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "Width"));
            
            _map_height = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "Height"));
            
            _map_scales_x = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "ScaleX"));
            
            _map_scales_y = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "ScaleY"));
            
            _map_pos_x = RuntimeServices.UnboxSingle(Reflect.field(_current_item_info, "PosX"));
            
            _map_pos_y = RuntimeServices.UnboxSingle(Reflect.field(_current_item_info, "PosY"));
            
            setMap(_current_item, _current_item_info, _map_x, _map_y, _map_width, _map_height, _map_scales_x, _map_scales_y, _map_pos_x, _map_pos_y);
            
            // FindChild returns null when a child name is missing from the prefab, and the
            // GetComponent call on it then throws, so these child names must stay in step with the
            // prefab.
            _current_gameLevelName = (ColorTextMain)(_current_item.transform.FindChild("GameLevelsName").GetComponent("ColorTextMain"));
            
            _current_gameLevelName.TextChangeDynamic = false;
            
            _current_gameLevelWhiteName = (ColorTextMain)(_current_item.transform.FindChild("GameLevelsName_White").GetComponent("ColorTextMain"));
            
            _current_gameLevelWhiteName.TextChangeDynamic = false;
            
            _current_gameLevelName.change_text(((string)(Reflect.field(_current_item_info, "Name"))));
            
            _current_gameLevelComplete = (ColorTextMain)(_current_item.transform.FindChild("GameLevels_CompleteStatus").GetComponent("ColorTextMain"));
            
            _current_gameLevelTitleBg = (The_2D_Tile_Sprite_MeshUV)(_current_item.transform.FindChild("GameLevels_TitleBg").GetComponent("The_2D_Tile_Sprite_MeshUV"));
            
            _current_gameLevelGateBtn = (GameLevels_Gate)(_current_item.transform.FindChild("GameLevels_TitleBg").GetComponent("GameLevels_Gate"));
            
            // The GameLevels_Gate component on the title background carries this gate's id.
            _current_gameLevelGateBtn.GateId = ((string)(Reflect.field(_current_item_info, "GateId")));
            
            // Completed gates put the name on GameLevelsName_White and leave only the formatting
            // prefix on GameLevelsName; unfinished gates do the reverse. The status string and the
            // title background region also differ, SpriteX 929 when complete and 976 otherwise.
            if (RuntimeServices.ToBool((Reflect.field(_current_item_info, "IsComplete"))))
            {
                _current_gameLevelName.Text = "<s:0.042><c:ffffff>";
                
                _current_gameLevelName.change_text("<s:0.042><c:ffffff>");
                
                _current_gameLevelWhiteName.Text = ((string)(Reflect.field(_current_item_info, "Name")));
                
                _current_gameLevelWhiteName.change_text(((string)(Reflect.field(_current_item_info, "Name"))));
                
                _current_gameLevelComplete.change_text("<s:0.042><c:00ff00>已完成");
                
                _current_gameLevelComplete.Text = "<s:0.042><c:00ff00>已完成";
                
                _current_gameLevelTitleBg.SpriteX = 929;
            }
            else
            {
                _current_gameLevelName.Text = ((string)(Reflect.field(_current_item_info, "Name")));
                
                _current_gameLevelName.change_text(((string)(Reflect.field(_current_item_info, "Name"))));
                
                _current_gameLevelWhiteName.Text = "<s:0.042><c:ffffff>";
                
                _current_gameLevelWhiteName.change_text("<s:0.042><c:ffffff>");
                
                _current_gameLevelComplete.change_text("<s:0.042><c:ffff00>进行中");
                
                _current_gameLevelComplete.Text = "<s:0.042><c:ffff00>进行中";
                
                _current_gameLevelTitleBg.SpriteX = 976;
            }
            
            // set_mesh_uv is called after SpriteX is set in either branch, the same order setMap
            // uses for its region fields.
            _current_gameLevelTitleBg.set_mesh_uv();
            
            // Tracked so destoryGameLevelsItem removes it on the next Init.
            CurrentGate.Add(_current_item);
        }
        
        for (int _index = 0; _index < _lock_number; _index++)
        {
            // Locked gates get only the map layout, with no texts, gate id or status, and are
            // tracked in LockGate instead.
            _current_item_info = ((haxe.lang.DynamicObject)(HxArray.getChildByIndex((Array)_lock_gate, _index)));
            
            _map_data = byItemGetMap(RuntimeServices.UnboxInt32(Reflect.field(_current_item_info, "Item")));
            
            GameObject _lock_gate_item_cloned = ((GameObject)(GameObject.Instantiate(GameLevelsItemAlpha)));
            
            _lock_gate_item_cloned.transform.parent = gameObject.transform;
            
            _map_x = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "X"));
            
            _map_y = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "Y"));
            
            _map_width = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "Width"));
            
            _map_height = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "Height"));
            
            _map_scales_x = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "ScaleX"));
            
            _map_scales_y = RuntimeServices.UnboxSingle(Reflect.field(_map_data, "ScaleY"));
            
            _map_pos_x = RuntimeServices.UnboxSingle(Reflect.field(_current_item_info, "PosX"));
            
            _map_pos_y = RuntimeServices.UnboxSingle(Reflect.field(_current_item_info, "PosY"));
            
            setMap(_lock_gate_item_cloned, _current_item_info, _map_x, _map_y, _map_width, _map_height, _map_scales_x, _map_scales_y, _map_pos_x, _map_pos_y);
            
            LockGate.Add(_lock_gate_item_cloned);
        }
        
        // The page buttons are looked up by name directly under this object, not under any clone,
        // so the destroy calls above leave them alone.
        GuiButton _before_current_chapter = (GuiButton)(transform.Find("GameLevels_Button_BeforePages").GetComponent("GuiButton"));
        
        GuiButton _next_current_chapter = (GuiButton)(transform.Find("GameLevels_Button_NextPages").GetComponent("GuiButton"));
        
        The_2D_Tile_Sprite_MeshUV _before_current_chapter_texture = (The_2D_Tile_Sprite_MeshUV)(transform.Find("GameLevels_Button_BeforePages").GetComponent("The_2D_Tile_Sprite_MeshUV"));
        
        The_2D_Tile_Sprite_MeshUV _next_current_chapter_texture = (The_2D_Tile_Sprite_MeshUV)(transform.Find("GameLevels_Button_NextPages").GetComponent("The_2D_Tile_Sprite_MeshUV"));
        
        // Example: chapter 1 gives the previous button layer -1 and SpriteX 9 and the next button
        // layer 1 and SpriteX 315; chapter 14 gives previous layer 1 and SpriteX 109, next layer
        // -1 and SpriteX 207; chapter 7 gives both layer 1, with SpriteX 109 and 315. Chapter 0 or
        // below falls in this first case.
        if (_current_chapter <= 1)
        {
            _before_current_chapter_texture.SpriteX = 9;
            
            _before_current_chapter.MyClickLayer = -1;
            
            _next_current_chapter.MyClickLayer = 1;
        }
        else
        {
            _before_current_chapter.MyClickLayer = 1;
            
            _before_current_chapter_texture.SpriteX = 109;
        }
        
        _before_current_chapter_texture.set_mesh_uv();
        
        // This check runs after the first, so its layer writes win for both buttons; chapter 15
        // and above also land here, and for chapter 1 the else branch sets the next button to
        // layer 1 a second time.
        if (_current_chapter >= 14)
        {
            _next_current_chapter_texture.SpriteX = 207;
            
            _before_current_chapter.MyClickLayer = 1;
            
            _next_current_chapter.MyClickLayer = -1;
        }
        else
        {
            _next_current_chapter.MyClickLayer = 1;
            
            _next_current_chapter_texture.SpriteX = 315;
        }
        
        _next_current_chapter_texture.set_mesh_uv();
    }
    
    /// <summary>
    /// Lays out one clone: the GameLevels_MapBg child gets the offset for the entry's Item, the
    /// sprite region X, Y, Width, Height and the ScaleX, ScaleY factors, and the clone itself moves
    /// to PosX, PosY. Only the Item field is read from info.
    /// </summary>
    public virtual  void  setMap ( GameObject gameObj, haxe.lang.DynamicObject info, float X, float Y, float Width, float Height, float ScaleX, float ScaleY, float PosX, float PosY )
    {
        The_2D_Tile_Sprite_MeshUV _current_tile_sprite_meshUV = null;
        
        gameObj.transform.FindChild("GameLevels_MapBg").localPosition = byItemGetPostion(RuntimeServices.UnboxInt32(Reflect.field(info, "Item")));
        
        _current_tile_sprite_meshUV = ((The_2D_Tile_Sprite_MeshUV)(gameObj.transform.FindChild("GameLevels_MapBg").GetComponent("The_2D_Tile_Sprite_MeshUV")));
        
        // All four region fields are written before set_mesh_uv is called.
        _current_tile_sprite_meshUV.SpriteX = X;
        
        _current_tile_sprite_meshUV.SpriteY = Y;
        
        _current_tile_sprite_meshUV.SpriteWidth = Width;
        
        _current_tile_sprite_meshUV.SpriteHeight = Height;
        
        _current_tile_sprite_meshUV.set_mesh_uv();
        
        // localScale and localPosition return Vector3 copies, so each is read, edited and assigned
        // back; z keeps its current value in both.
        Vector3 _map_scale = gameObj.transform.FindChild("GameLevels_MapBg").localScale;
        _map_scale.x = ScaleX;
        _map_scale.y = ScaleY;
        gameObj.transform.FindChild("GameLevels_MapBg").localScale = _map_scale;
        
        Vector3 _item_pos = gameObj.transform.localPosition;
        _item_pos.x = PosX;
        _item_pos.y = PosY;
        gameObj.transform.localPosition = _item_pos;
    }
    
    /// <summary>
    /// Picks the title sprite region for chapters 1 to 13 on GameLevels_Title, while chapter 14
    /// uses GameLevels_Title_H instead. Each call first puts GameLevels_Title_H at y -10 and
    /// GameLevels_Title at y 0.2621377, and chapter 14 then moves GameLevels_Title_H to y 0.2600249
    /// and GameLevels_Title to y -10.
    /// </summary>
    public virtual  void  showTitleByChapter ( int currentChapter )
    {
        The_2D_Tile_Sprite_MeshUV _texture = ((The_2D_Tile_Sprite_MeshUV)(transform.Find("GameLevels_Title").GetComponent("The_2D_Tile_Sprite_MeshUV")));
        
        // The y given to whichever of the two title objects is not selected for the chapter.
        int _gakshil_add_pos = -10;
        
        Vector3 _title_h_pos = transform.Find("GameLevels_Title_H").localPosition;
        _title_h_pos.y = _gakshil_add_pos;
        transform.Find("GameLevels_Title_H").localPosition = _title_h_pos;
        
        Vector3 _title_pos = transform.Find("GameLevels_Title").localPosition;
        _title_pos.y = 0.2621377f;
        transform.Find("GameLevels_Title").localPosition = _title_pos;
        
        // Chapters 1 to 5 share SpriteY 594, 6 to 10 share 648 and 11 to 13 share 970; only
        // SpriteX differs within each group.
        if (currentChapter == 1)
        {
            _texture.SpriteX = 417;
            
            _texture.SpriteY = 594;
        }
        else if (currentChapter == 2)
        {
            _texture.SpriteX = 534;
            
            _texture.SpriteY = 594;
        }
        else if (currentChapter == 3)
        {
            _texture.SpriteX = 652;
            
            _texture.SpriteY = 594;
        }
        else if (currentChapter == 4)
        {
            _texture.SpriteX = 769;
            
            _texture.SpriteY = 594;
        }
        else if (currentChapter == 5)
        {
            _texture.SpriteX = 888;
            
            _texture.SpriteY = 594;
        }
        else if (currentChapter == 6)
        {
            _texture.SpriteX = 7;
            
            _texture.SpriteY = 648;
        }
        else if (currentChapter == 7)
        {
            _texture.SpriteX = 123;
            
            _texture.SpriteY = 648;
        }
        else if (currentChapter == 8)
        {
            _texture.SpriteX = 244;
            
            _texture.SpriteY = 648;
        }
        else if (currentChapter == 9)
        {
            _texture.SpriteX = 366;
            
            _texture.SpriteY = 648;
        }
        else if (currentChapter == 10)
        {
            _texture.SpriteX = 488;
            
            _texture.SpriteY = 648;
        }
        else if (currentChapter == 11)
        {
            _texture.SpriteX = 619;
            
            _texture.SpriteY = 970;
        }
        else if (currentChapter == 12)
        {
            _texture.SpriteX = 735;
            
            _texture.SpriteY = 970;
        }
        else if (currentChapter == 13)
        {
            _texture.SpriteX = 851;
            
            _texture.SpriteY = 970;
        }
        else if (currentChapter == 14)
        {
            // Chapter 14 reverses the default positions set above and retargets _texture, so
            // set_mesh_uv below acts on GameLevels_Title_H.
            _title_h_pos = transform.Find("GameLevels_Title_H").localPosition;
            _title_h_pos.y = 0.2600249f;
            transform.Find("GameLevels_Title_H").localPosition = _title_h_pos;
            
            _title_pos = transform.Find("GameLevels_Title").localPosition;
            _title_pos.y = _gakshil_add_pos;
            transform.Find("GameLevels_Title").localPosition = _title_pos;
            
            _texture = ((The_2D_Tile_Sprite_MeshUV)(transform.Find("GameLevels_Title_H").GetComponent("The_2D_Tile_Sprite_MeshUV")));
            
            _texture.SpriteX = 941;
            
            _texture.SpriteY = 830;
        }
        
        // For a chapter outside 1 to 14, no region is set and set_mesh_uv runs on GameLevels_Title
        // with whatever SpriteX and SpriteY it already holds.
        _texture.set_mesh_uv();
    }
    
    /// <summary>
    /// Returns a new object with the region X, Y, Width, Height and the scale factors ScaleX,
    /// ScaleY for map piece Item 1 to 8. Example: Item 5 gives X 0, Y 252, Width 196, Height 245,
    /// ScaleX 1.53125 and ScaleY 1.914063. Region values are stored as ints and scales as floats,
    /// and all of them are read back with UnboxSingle.
    /// </summary>
    public virtual  haxe.lang.DynamicObject byItemGetMap ( int _Item )
    {
        haxe.lang.DynamicObject _Map = ((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject()));
        
        switch (_Item)
        {
            
            // Items 1 to 4 share Y 0, Height 249 and ScaleY 1.945313; items 5 to 8 share Y 252,
            // Height 245 and ScaleY 1.914063.
            case 1: 
            {
                Reflect.setField(_Map, "X", 0);
                
                Reflect.setField(_Map, "Y", 0);
                
                Reflect.setField(_Map, "Width", 302);
                
                Reflect.setField(_Map, "Height", 249);
                
                Reflect.setField(_Map, "ScaleX", 2.359375f);
                
                Reflect.setField(_Map, "ScaleY", 1.945313f);
                
                break;
            }
            
            case 2: 
            {
                Reflect.setField(_Map, "X", 303);
                
                Reflect.setField(_Map, "Y", 0);
                
                Reflect.setField(_Map, "Width", 223);
                
                Reflect.setField(_Map, "Height", 249);
                
                Reflect.setField(_Map, "ScaleX", 1.742188f);
                
                Reflect.setField(_Map, "ScaleY", 1.945313f);
                
                break;
            }
            
            case 3: 
            {
                Reflect.setField(_Map, "X", 532);
                
                Reflect.setField(_Map, "Y", 0);
                
                Reflect.setField(_Map, "Width", 228);
                
                Reflect.setField(_Map, "Height", 249);
                
                Reflect.setField(_Map, "ScaleX", 1.859375f);
                
                Reflect.setField(_Map, "ScaleY", 1.945313f);
                
                break;
            }
            
            case 4: 
            {
                Reflect.setField(_Map, "X", 780);
                
                Reflect.setField(_Map, "Y", 0);
                
                Reflect.setField(_Map, "Width", 238);
                
                Reflect.setField(_Map, "Height", 249);
                
                Reflect.setField(_Map, "ScaleX", 1.859375f);
                
                Reflect.setField(_Map, "ScaleY", 1.945313f);
                
                break;
            }
            
            case 5: 
            {
                Reflect.setField(_Map, "X", 0);
                
                Reflect.setField(_Map, "Y", 252);
                
                Reflect.setField(_Map, "Width", 196);
                
                Reflect.setField(_Map, "Height", 245);
                
                Reflect.setField(_Map, "ScaleX", 1.53125f);
                
                Reflect.setField(_Map, "ScaleY", 1.914063f);
                
                break;
            }
            
            case 6: 
            {
                Reflect.setField(_Map, "X", 201);
                
                Reflect.setField(_Map, "Y", 252);
                
                Reflect.setField(_Map, "Width", 290);
                
                Reflect.setField(_Map, "Height", 245);
                
                Reflect.setField(_Map, "ScaleX", 2.265625f);
                
                Reflect.setField(_Map, "ScaleY", 1.914063f);
                
                break;
            }
            
            case 7: 
            {
                Reflect.setField(_Map, "X", 501);
                
                Reflect.setField(_Map, "Y", 252);
                
                Reflect.setField(_Map, "Width", 244);
                
                Reflect.setField(_Map, "Height", 245);
                
                Reflect.setField(_Map, "ScaleX", 1.90625f);
                
                Reflect.setField(_Map, "ScaleY", 1.914063f);
                
                break;
            }
            
            case 8: 
            {
                Reflect.setField(_Map, "X", 749);
                
                Reflect.setField(_Map, "Y", 252);
                
                Reflect.setField(_Map, "Width", 270);
                
                Reflect.setField(_Map, "Height", 245);
                
                Reflect.setField(_Map, "ScaleX", 2.109375f);
                
                Reflect.setField(_Map, "ScaleY", 1.914063f);
                
                break;
            }
            
            // Any other Item, including 0, returns the object with no fields set.
            default: 
            {
                return _Map;
            }
            
        }
        
        
        return _Map;
    }
    
    /// <summary>
    /// Returns the local offset for the GameLevels_MapBg child of map piece Item 1 to 8, with z 3
    /// in each case; any other Item returns the all-zero vector that new Vector3() gives.
    /// </summary>
    public virtual  Vector3 byItemGetPostion ( int _Item )
    {
        Vector3 _Pos = new Vector3();
        
        switch (_Item)
        {
            
            case 1: 
            {
                _Pos = new Vector3(- 0.8289647f, - 0.2870474f, 3);
                
                break;
            }
            
            case 2: 
            {
                _Pos = new Vector3(- 0.6526237f, - 0.2870474f, 3);
                
                break;
            }
            
            case 3: 
            {
                _Pos = new Vector3(- 0.7339361f, - 0.2870474f, 3);
                
                break;
            }
            
            case 4: 
            {
                _Pos = new Vector3(- 0.8144395f, - 0.3773947f, 3);
                
                break;
            }
            
            case 5: 
            {
                _Pos = new Vector3(- 0.517103f, - 0.3773947f, 3);
                
                break;
            }
            
            case 6: 
            {
                _Pos = new Vector3(- 1.08629f, - 0.343009f, 3);
                
                break;
            }
            
            case 7: 
            {
                _Pos = new Vector3(- 0.6724465f, - 0.187665f, 3);
                
                break;
            }
            
            case 8: 
            {
                _Pos = new Vector3(- 0.7602315f, - 0.3527174f, 3);
                
                break;
            }
            
        }
        
        return _Pos;
    }
    
    /// <summary>
    /// DestroyImmediate removes each tracked clone at once rather than at the end of the frame,
    /// before the rebuild in the same call; entries that are not GameObjects come out of the as
    /// cast as null. Clearing afterwards leaves nothing for a later call to destroy again.
    /// </summary>
    public virtual  void  destoryGameLevelsItem ()
    {
        for (int _index = 0; _index < CurrentGate.Count; _index++)
        {
            GameObject _info = CurrentGate[_index] as GameObject;
            
            GameObject.DestroyImmediate(_info);
        }
        
        CurrentGate.Clear();
    }
    
    /// <summary>
    /// Does the same as destoryGameLevelsItem for the locked-gate clones held in LockGate.
    /// </summary>
    public virtual  void  destoryGameLevelsItemAlpha ()
    {
        for (int _index = 0; _index < LockGate.Count; _index++)
        {
            GameObject _info = LockGate[_index] as GameObject;
            
            GameObject.DestroyImmediate(_info);
        }
        
        LockGate.Clear();
    }
    
    public virtual  void  Main ()
    {
    }
}
