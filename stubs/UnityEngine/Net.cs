// Stand-in for the Unity engine (UnityEngine): WWW and WWWForm doing real HTTP in the background; a downloaded package
// (AssetBundle) holds the pictures it is asked for as blank ones, as the art is not shipped.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value));
		public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
	}

	public class WWW
	{
		static readonly HttpClient http = new HttpClient();
		volatile bool done;
		readonly int sentIn = Engine.frame;
		string _text, _error;
		byte[] _bytes;
		public WWW(string url) : this(url, null) { }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			Interlocked.Increment(ref Engine.inFlight);
			Task.Run(async () =>
			{
				try
				{
					using var r = form == null ? await http.GetAsync(url) : await http.PostAsync(url, new FormUrlEncodedContent(form.fields));
					_bytes = await r.Content.ReadAsByteArrayAsync();
					_text = Encoding.UTF8.GetString(_bytes);
					if (!r.IsSuccessStatusCode) _error = (int)r.StatusCode + " " + r.ReasonPhrase;
				}
				catch (Exception e) { _error = e.Message; }
				done = true;
				Interlocked.Decrement(ref Engine.inFlight);
			});
		}
		public string url { get; }
		// As in Unity, a request is never done in the frame that sent it, however fast its answer comes.
		bool arrived => done && Engine.frame > sentIn;
		public bool isDone => arrived;
		public float progress => arrived ? 1f : 0f;
		public string text => arrived ? _text ?? "" : "";
		public byte[] bytes => arrived ? _bytes ?? new byte[0] : new byte[0];
		public string error => arrived ? _error : null;
		public AssetBundle assetBundle => arrived ? new AssetBundle() : null;
		public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
		public static string UnEscapeURL(string s) => WebUtility.UrlDecode(s);
	}

	public class AssetBundle : Object
	{
		public Object Load(string name, Type type) => (Object)Activator.CreateInstance(type);
	}
}
