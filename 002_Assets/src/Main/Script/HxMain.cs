using System;
using haxe.lang;

namespace haxe.root
{
	public class HxMain : global::haxe.lang.HxObject
	{
		public virtual void event_out(object _v)
		{
		}
	}
}
