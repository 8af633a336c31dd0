/*
 * Boots the game and routes the player to the right scene once a scene holding this component
 * starts. Start does one-time device setup and local database setup. It then picks a path: server
 * selection on the first entry, the recharge scene when JumpChargePage is set, or otherwise a
 * login request. on_php_return reads the login reply into SHUserInfo and calls www_set_online,
 * which reports the player online before any main-scene load. Results go out as NotificationCenter
 * posts, so the static flags here and in SHUserInfo carry the state between scene loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class GameStart : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Filled by form_link and read by on_game_start, so form_link must run before that coroutine
    /// starts.
    /// </summary>
    string LoginLink;
    [NonSerialized]
    public static bool JumpChargePage;
    /// <summary>
    /// Static, so it outlives scene reloads; sh_game_init runs once per process even though Start
    /// runs each time this component starts.
    /// </summary>
    [NonSerialized]
    static bool GameHasInit;
    /// <summary>
    /// Set after the create-role jump. On the next start, on_game_start then skips the login
    /// request and goes straight to www_set_online.
    /// </summary>
    [NonSerialized]
    public static bool isLoad_scence;

    public GameStart()
    {
        LoginLink=string.Empty;
    }

    /// <summary>
    /// GameFirstIn and DataFirstIn are static and cleared on first use, so server selection and
    /// database setup each happen once per process.
    /// </summary>
    [NonSerialized]
    public static bool GameFirstIn = true;
    [NonSerialized]
    static bool DataFirstIn=true;

    public virtual void Start()
    {
        var self_=this;
        if(!GameHasInit)
        {
            self_.sh_game_init();
        }

        if(DataFirstIn)
        {
            DataFirstIn=false;
            Sql_SH_Read_Write.init("rr.db");
        }
        if(GameFirstIn)
        {
            GameFirstIn=false;
            // GetComponent by name returns a Component, hence the cast; a Logo must sit on the
            // same GameObject.
            Logo _Logo=((Logo)((UnityEngine.Component)this).GetComponent("Logo"));
            _Logo.game_start_load_scence(Game_Scence_Info.ServerSelectScenceNum);
        }
        else if(JumpChargePage)
        {
            JumpChargePage=false;
            Logo _Logo=((Logo)((UnityEngine.Component)this).GetComponent("Logo"));
            _Logo.game_start_load_scence(Game_Scence_Info.RechageScenceNum);
        }
        else
        {
            form_link(SHUserInfo.NowPlatformAccountId);
            StartCoroutine_Auto(on_game_start());
        }       
    }
    void sh_game_init()
    {
        // Abs guards against a negative memory report; 256 MB gives quality level 0 and LowMem,
        // and 2048 MB gives level 3.
        int mem=UnityEngine.Mathf.Abs(UnityEngine.SystemInfo.systemMemorySize);
        if(mem<500)
        {
           SHUserInfo.LowMem=true;
           UnityEngine.QualitySettings.SetQualityLevel(0,true);
           // Only the low-memory branch writes the memory size into game_quality.
           Bonjour.game_quality=mem;
        }
        else
        {
           UnityEngine.QualitySettings.SetQualityLevel(3,true);
        }
        SHUserInfo.SetGameUrl(Bonjour.getGameMainUrl());
        SHUserInfo.GameVersion=Bonjour.getGameVersionName();
        GameHasInit=true;
    }

    public virtual void form_link(string openid)
    {
		// Assigns afresh rather than appending, so repeated calls don't stack payloads.
		LoginLink=SHUserInfo.MAIN_SERVER_LINK;
		LoginLink=LoginLink+M1003_Model_Set(openid);
	}
	
	public static string M1003_Model_Set(string openid)
	{
		// The signature input is the query-style field list plus a fixed suffix, URL-escaped and
		// upper-cased before MD5. The server must rebuild it with the same field order to match
		// sig.
		string before=UnityEngine.WWW.EscapeURL("idfa="+SignInOut_State_Machine.GetIDFA()+"&mac="+SignInOut_State_Machine.GetMacAddress()+"&openid="+openid+"&pf="+SHUserInfo.NowPlatform+"&sessionid="+SHUserInfo.sessionid+"<SIGN_SALT>");
		string encode=md5CS.Md5Sum(before.ToUpper());
		// The same fields go out as escaped JSON beside sig, with Code naming the request as
		// ServerListCode.
		return UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"openid\":\""+openid+"\",\"pf\":\""+SHUserInfo.NowPlatform+"\",\"sig\":\""+encode+"\",\"sessionid\":\""+SHUserInfo.sessionid+"\",\"idfa\":\""+SignInOut_State_Machine.GetIDFA()+"\",\"mac\":\""+SignInOut_State_Machine.GetMacAddress()+"\"},\"Code\":\""+SHUserInfo.ServerListCode+"\"}");
	}

	public virtual string M1004_Model_Set(string openid)
	{
		// Like M1003_Model_Set, but it also signs areaId and user_id, so UserId and
		// NowPlatformServerId must already be set from the login reply.
		string before=UnityEngine.WWW.EscapeURL("areaId="+SHUserInfo.NowPlatformServerId+"&idfa="+SignInOut_State_Machine.GetIDFA()+"&mac="+SignInOut_State_Machine.GetMacAddress()+"&openid="+openid+"&pf="+SHUserInfo.NowPlatform+"&sessionid="+SHUserInfo.sessionid+"&user_id="+SHUserInfo.UserId+"<SIGN_SALT>");
		string encode=md5CS.Md5Sum(before.ToUpper());
		return UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"openid\":\""+openid+"\",\"pf\":\""+SHUserInfo.NowPlatform+"\",\"areaId\":\""+SHUserInfo.NowPlatformServerId+"\",\"idfa\":\""+SignInOut_State_Machine.GetIDFA()+"\",\"mac\":\""+SignInOut_State_Machine.GetMacAddress()+"\",\"user_id\":\""+SHUserInfo.UserId+"\",\"sig\":\""+encode+"\",\"sessionid\":\""+SHUserInfo.sessionid+"\"},\"Code\":\""+SHUserInfo.SetOnlineCode+"\"}");
	}
    public virtual IEnumerator on_game_start()
    {
        // When the player is switching roles, on_php_return is handed an empty string but takes
        // its JumpChangeRole branch, so nothing is parsed.
        if(SHUserInfo.JumpChangeRole)
        {
            StartCoroutine_Auto(on_php_return(string.Empty));
        }
        else if(isLoad_scence)
        {
                var next_scence=0;
                isLoad_scence=false;
                next_scence=Game_Scence_Info.GameMainScenceNum;
                StartCoroutine(www_set_online(next_scence));
        }
        else
        {
            var www=new UnityEngine.WWW(LoginLink);
	        // Yields the request each frame until it finishes or fails; on failure only a
	        // reconnect tip is posted.
	        while(!www.isDone && www.error==null)
	        {
		        yield return www;
	        }
	        if(www.error!=null)
	        {
		        NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip");
	        }
	        else
	        {
		        string _result=www.text;
                StartCoroutine_Auto(on_php_return(_result));
	        }
        }
    }
 
    public virtual IEnumerator www_set_online(int next_scence)
    {
        // Each exit path calls hide_loading, so the overlay shown here never stays up.
        show_loading();
		string set_online_link=SHUserInfo.MAIN_SERVER_LINK;
		set_online_link=set_online_link+M1004_Model_Set(SHUserInfo.NowPlatformAccountId);
		var www=new UnityEngine.WWW(set_online_link);
			
        while(!www.isDone && www.error==null)
        {
            yield return www;
        }
        if(www.error!=null)
        {
            hide_loading();
            NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip");
        }
        else
        {
            string _result=www.text;
		    // Replies arrive URL-escaped and must be unescaped before haxe.Json.parse.
		    _result= UnityEngine.WWW.UnEscapeURL(_result);
            DynamicObject _data=(DynamicObject)haxe.Json.parse(_result);
	        DynamicObject _server_data=(DynamicObject)Reflect.field(_data,"ServerData");
	        var _code=RuntimeServices.UnboxInt32(Reflect.field(_server_data,"code"));
            hide_loading();
            // Here any nonzero code counts as a failure. The scene number travels with the
            // notification, not as a direct call to Logo.
            if(_code==0)
            {
                NotificationCenter.DefaultCenter().PostNotification(this,"game_start_load_scence",next_scence);
            }
            else
            {
                DynamicObject _php_Error_data=new DynamicObject();
                Reflect.setField(_php_Error_data,"code",_code);
                // isReconnect true lets the error handler offer a retry of this step.
                Reflect.setField(_php_Error_data,"isReconnect",true);
                NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
            }
        }
    }

    IEnumerator on_php_return(string _result)
    {
        var next_scence=0;
		if(SHUserInfo.JumpChangeRole)
		{
			next_scence=Game_Scence_Info.GameMainScenceNum;
			SHUserInfo.JumpChangeRole=false;
			StartCoroutine(www_set_online(next_scence));
		}
		else
		{
			DynamicObject _data=(DynamicObject)haxe.Json.parse(_result);
			DynamicObject _server_data=(DynamicObject)Reflect.field(_data,"ServerData");
			var _code=RuntimeServices.UnboxInt32(Reflect.field(_server_data,"code"));
			DynamicObject _logic_data=(DynamicObject)Reflect.field(_server_data,"content");
			DynamicObject _role_date=(DynamicObject)Reflect.field(_logic_data,"lastlogin");
			// Only negative codes abort here; zero and positive codes go on to the role checks.
			if(_code<0)
			{
                DynamicObject _php_Error_data=new DynamicObject();
                Reflect.setField(_php_Error_data,"code",_code);
                Reflect.setField(_php_Error_data,"isReconnect",true);
                Reflect.setField(_php_Error_data,"php_msg",_logic_data);
				NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
                yield break;
			}
			// A pending create-role jump takes priority over an existing lastlogin. isLoad_scence
			// is set so the next start goes straight online.
			if(SHUserInfo.JumpCreateRoleScence)
			{
				isLoad_scence=true;
				next_scence=Game_Scence_Info.CreateRoleScenceNum;
				SHUserInfo.JumpCreateRoleScence=false;
				NotificationCenter.DefaultCenter().PostNotification(this,"game_start_load_scence",next_scence);
			}
			else
			{
				// No lastlogin record means the account has no role yet, so the create-role scene
				// loads.
				if(RuntimeServices.EqualityOperator(_role_date,null))
				{
					isLoad_scence=false;
					next_scence=Game_Scence_Info.CreateRoleScenceNum;
					SHUserInfo.JumpCreateRoleScence=false;
					NotificationCenter.DefaultCenter().PostNotification(this,"game_start_load_scence",next_scence);
				}
				else
				{
					SHUserInfo.PHP_LINK=Reflect.field(_role_date,"url")+"?v=";
					SHUserInfo.UserName=(string)Reflect.field(_role_date,"nickname");
					SHUserInfo.UserId=RuntimeServices.UnboxInt32(Reflect.field(_role_date,"user_id"));
					SHUserInfo.NowPlatform=(string)Reflect.field(_role_date,"pf");
					SHUserInfo.NowPlatformAccountId=(string)Reflect.field(_role_date,"openid");
					SHUserInfo.NowPlatformServerId=(string)Reflect.field(_role_date,"areaId");
					var _host=(string)Reflect.field(_role_date,"host");
					var _port_arr=new[]{":"};
					// host is "name:port"; for example "gamehost:8000" splits into "gamehost" and
					// "8000", giving SERVER_PORT 8000.
					var _game_ip_port=_host.Split(_port_arr,StringSplitOptions.RemoveEmptyEntries);
					SHUserInfo.SERVER_LINK= Get_Server_IP.get_ip_by_string(_game_ip_port[0]) ;
					SHUserInfo.SERVER_PORT=	int.Parse(_game_ip_port[1]) ;
	                next_scence=Game_Scence_Info.GameMainScenceNum;
	                // www_set_online now signs with the UserId and ids just stored above.
	                StartCoroutine(www_set_online(next_scence));  
				}
			}
		}
		// Runs after whichever branch did not exit early, once per process until AppServerType is
		// filled; it fetches match-server details with request code 1002_9.
		if(SHUserInfo.AppServerType==string.Empty)
        {
			string _link=SHUserInfo.MAIN_SERVER_LINK;
			string _code="1002_9";
			_link=_link+UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"version\":\""+SHUserInfo.GameVersion+"\",\"idfa\":\""+SignInOut_State_Machine.GetIDFA()+"\",\"mac\":\""+SignInOut_State_Machine.GetMacAddress()+"\"},\"Code\":\""+_code+"\"}");
			var www=new UnityEngine.WWW(_link);
			while(!www.isDone && www.error==null)
			{
				yield return www;
			}
			if(www.error!=null)
			{
				NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip");
			}
			else
			{
				string _result1=UnityEngine.WWW.UnEscapeURL(www.text);
				DynamicObject _data=(DynamicObject)haxe.Json.parse(_result1);
	            object _server_data=Reflect.field(_data,"ServerData");
	            int _code1=RuntimeServices.UnboxInt32(Reflect.field(_server_data,"code"));
	            object _logic_data=Reflect.field(_server_data,"content");
	            if(_code1==0)
	            {
		            object _match_data=Reflect.field(_logic_data,"matchinfo");
		            // Concatenating string.Empty turns the field into a string and makes
		            // AppServerType non-empty, which stops later fetches.
		            SHUserInfo.AppServerType=Reflect.field(_match_data,"app")+string.Empty;
                    SHUserInfo.MATCH_LINK=Reflect.field(_match_data,"url")+"?v=";
                    
	            }
	            else
	            {
                    DynamicObject _php_Error_data=new DynamicObject();
                    Reflect.setField(_php_Error_data,"code",_code1);
                    // isReconnect is false here, unlike the login and online errors.
                    Reflect.setField(_php_Error_data,"isReconnect",false);
                    Reflect.setField(_php_Error_data,"php_msg",Reflect.field(_server_data,"content"));
		            NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
	            }
			}
        }
	}
    public virtual void show_loading()
    {
        var _data=new DynamicObject();//show
        Reflect.setField(_data,"State","Show");
        // Only the show request sets Screen; the hide request sends State alone.
        Reflect.setField(_data,"Screen",true);
        NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",_data);
    }
    public virtual void hide_loading()
    {
        var _data=new DynamicObject();
        Reflect.setField(_data,"State","Hide");
        NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",_data);
    }
    public virtual void Main()
    {
    }

}
