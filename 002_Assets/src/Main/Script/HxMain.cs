using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using haxe.lang;

namespace haxe.root
{
	// The root of the Haxe side: the bridge to the UI (event_out / main_on_event), to the server (main_php_out,
	// the push socket) and to the game data (data_out). `owner` is the main scene's object that runs it.
	public class HxMain : global::haxe.lang.HxObject
	{
		public UnityEngine.MonoBehaviour owner;
		public global::Array<object> receivers = new global::Array<object>();
		TcpClient socket;
		string pushes = "";

		public HxMain(UnityEngine.MonoBehaviour owner)
		{
			this.owner = owner;
		}

		// Sets root on every Hx singleton that has one and starts each one's init (the data manager first, the
		// others need its tables); keeps those that take the UI's events. A module that fails is logged, the rest go on.
		public virtual void init()
		{
			global::System.Collections.Generic.List<Type> modules = new global::System.Collections.Generic.List<Type>(typeof(HxMain).Assembly.GetTypes());
			modules.Remove(typeof(global::HxDataManager));
			modules.Insert(0, typeof(global::HxDataManager));
			foreach (Type t in modules)
			{
				MethodInfo instance = t.GetMethod("instance", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
				if (!typeof(HxObject).IsAssignableFrom(t) || instance == null) continue;
				try
				{
					object hx = instance.Invoke(null, null);
					FieldInfo root = t.GetField("root");
					if (root != null) root.SetValue(hx, this);
					if (t.GetMethod("init", Type.EmptyTypes) != null) global::haxe.lang.Runtime.callField(hx, "init", 1169898256, null);
					if (t.GetMethod("event_in") != null) this.receivers.push(hx);
				}
				catch (Exception e)
				{
					UnityEngine.Debug.LogException(e is TargetInvocationException ? e.InnerException : e);
				}
			}
			// The guide's view is the root's own: it shows the guide's steps through it.
			HxNewGuideView guide = new HxNewGuideView();
			guide.root = this;
			guide.Init();
			NotificationCenter.DefaultCenter().AddObserver(this, "main_on_event");
			NotificationCenter.DefaultCenter().AddObserver(this, "send_crosswar_php");
			NotificationCenter.DefaultCenter().AddObserver(this, "send_php");
		}

		public virtual void main_on_event(Notification e)
		{
			for (int i = 0; i < this.receivers.length; i++)
				global::haxe.lang.Runtime.callField(this.receivers[i], "event_in", 1088435754, new global::Array<object>(new object[]{e.data}));
		}

		public virtual void event_out(object _v)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", _v);
		}

		// Answers a window of the UI: event_out of {EventNode, EventFrom, EventThingsName, EventParam} on the given root.
		public static void Out(object root, string node, string from, string things, object param)
		{
			global::haxe.lang.Runtime.callField(root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, node, "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}

		public virtual void event_out_asyn(object _v)
		{
			this.owner.StartCoroutine(NotificationCenter.DefaultCenter().AsynPostNotification(this, "on_event_out", _v));
		}

		// One request to the game server; its reply is the one answer codeDeliver gets for it.
		public virtual void main_php_out(string msg)
		{
			this.owner.StartCoroutine(this.php(SHUserInfo.PHP_LINK + UnityEngine.WWW.EscapeURL(msg), null));
		}

		// A request to the main server; the reply comes back as the event's EventParam.
		public virtual void main_php_out_www(string msg, object _v)
		{
			this.owner.StartCoroutine(this.php(SHUserInfo.MAIN_SERVER_LINK + UnityEngine.WWW.EscapeURL(msg), _v));
		}

		// A request of the cross-server war to the match server (SHUserInfo.MATCH_LINK); the reply comes back as main_match_php_in.
		public virtual void send_crosswar_php(Notification e)
		{
			this.owner.StartCoroutine(this.php(SHUserInfo.MATCH_LINK + UnityEngine.WWW.EscapeURL((string)e.data), "main_match_php_in"));
		}

		// A request over the socket: one JSON line; the server's answer line comes back through socket_in. The frame waits
		// for it to arrive, as it does for its HTTP requests.
		public virtual void send_php(Notification e)
		{
			byte[] line = System.Text.Encoding.UTF8.GetBytes((string)e.data + "\n");
			this.socket.GetStream().Write(line, 0, line.Length);
			this.socket.Client.Poll(30000000, SelectMode.SelectRead);
		}

		IEnumerator php(string link, object _v)
		{
			UnityEngine.WWW www = new UnityEngine.WWW(link);
			yield return www;
			if (www.error != null)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip");
			}
			else if (_v == null)
			{
				global::HxMessageManager.instance().codeDeliver(www.text);
			}
			else if (_v is string)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, (string)_v, global::haxe.Json.parse(www.text));
			}
			else
			{
				global::Reflect.setField(_v, "EventParam", global::haxe.Json.parse(www.text));
				this.main_on_event(new Notification(_v));
			}
		}

		// Runs the event's SQL and answers the asking class's data_in with the rows and the same Mark.
		public virtual void data_out(object _v)
		{
			object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			DynamicObject rows = global::Sql_SH_Read_Write.Sql_SH_read((DynamicObject)_v);
			global::Reflect.setField(rows, "EventType", "sqldata");
			object asker = typeof(HxMain).Assembly.GetType(global::Std.@string(from)).GetMethod("instance").Invoke(null, null);
			global::haxe.lang.Runtime.callField(asker, "data_in", 300012058, new global::Array<object>(new object[]{rows}));
		}

		// The game server's push socket (SHUserInfo.SERVER_LINK:SERVER_PORT): one JSON message a line.
		public virtual void connect()
		{
			this.socket = new TcpClient(SHUserInfo.SERVER_LINK, SHUserInfo.SERVER_PORT);
			StreamWriter hello = new StreamWriter(this.socket.GetStream());
			hello.WriteLine("{\"UserId\":" + SHUserInfo.UserId + ",\"sessionid\":\"" + SHUserInfo.sessionid + "\"}");
			hello.Flush();
		}

		// Hands each whole line the socket has received to socketCodeDeliver, and to the UI as main_php_in (SocketIn / PhpIn).
		public virtual void socket_in()
		{
			if (this.socket == null || this.socket.Available == 0) return;
			byte[] bytes = new byte[this.socket.Available];
			int n = this.socket.GetStream().Read(bytes, 0, bytes.Length);
			this.pushes += System.Text.Encoding.UTF8.GetString(bytes, 0, n);
			int end;
			while ((end = this.pushes.IndexOf('\n')) >= 0)
			{
				string line = this.pushes.Substring(0, end);
				this.pushes = this.pushes.Substring(end + 1);
				DynamicObject e = new DynamicObject();
				global::Reflect.setField(e, "EventFrom", "SocketIn");
				global::Reflect.setField(e, "EventNode", "PhpIn");
				global::Reflect.setField(e, "EventParam", line);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_php_in", e);
				global::HxMessageManager.instance().socketCodeDeliver(line);
			}
		}

		public virtual void close()
		{
			if (this.socket != null) this.socket.Close();
			this.socket = null;
		}
	}
}
