/*
 * A polled timer that fans out callbacks from `Count`, which must be called repeatedly and reads
 * the clock in milliseconds (`Ticks / 10000`). It keeps three static lists. `ObjArr` holds objects
 * that get `TimeRunning` at most once per second. `PieceArr` holds keyed entries whose target gets
 * `TimePiece` on every call. `OnePieceArr` holds arrays that fire `TimeOnePiece` once, when their
 * deadline passes. All state is static, so every caller shares the same lists.
 */
using System;

using haxe.lang;

public class HxTimer : HxObject
{
	public HxTimer(EmptyObject empty)
	{
	}
	
	public HxTimer()
	{
		unchecked
		{
			HxTimer.__hx_ctor(this);
		}
	}
	
	public static   void __hx_ctor(HxTimer self)
	{
	}
	
	public static HxTimer m_instance;
	
	public static Array ObjArr;
	
	public static Array PieceArr;
	
	public static Array OnePieceArr;
	
	/// <summary>
	/// Resets only `ObjArr`, dropping its registrations; the other two lists keep their entries.
	/// </summary>
	public static   void init()
	{
		unchecked
		{
			HxTimer.ObjArr = new Array<object>(new object[]{});
		}
	}
	
	public static   HxTimer instance()
	{
		unchecked
		{
			if (HxTimer.m_instance == null)
			{
				HxTimer.m_instance = new HxTimer();
			}
			
			return HxTimer.m_instance;
		}
	}
	
	/// <summary>
	/// Adds `obj` only if it is not already present, so a repeated call leaves one entry.
	/// </summary>
	public static   void Register(object obj)
	{
		unchecked
		{
			if (HxArraySort.GetArrayIndex(HxTimer.ObjArr, obj, null) == -1)
			{
				Runtime.callField(HxTimer.ObjArr, "push", 1247875546, new Array<object>(new object[]{obj}));
			}
			
		}
	}
	
	public static   void Release(object obj)
	{
		unchecked
		{
			Runtime.callField(HxTimer.ObjArr, "remove", 76061764, new Array<object>(new object[]{obj}));
		}
	}
	
	/// <summary>
	/// Expects `obj` to be an array of the form [target, delayMs, arg1, arg2]. The deadline is
	/// pushed as element 4, which is where `Count` reads it only if `obj` held exactly four
	/// elements before the push.
	/// </summary>
	public static   void RegisterOne(object obj)
	{
		unchecked
		{
			// Example: at now = 10,000 with element 1 = 500, the stored deadline is 10,500, so a
			// `Count` at 10,499 skips it and one at 10,500 fires it.
			Runtime.callField(obj, "push", 1247875546, new Array<object>(new object[]{Date.now().date.Ticks / (double) (10000) + Runtime.toDouble(Runtime.callField(obj, "__get", 1915412854, new Array<object>(new object[]{1})))}));
			Runtime.callField(HxTimer.OnePieceArr, "unshift", 2025055113, new Array<object>(new object[]{obj}));
		}
	}
	
	public static   void RegisterByMilis(object obj)
	{
		unchecked
		{
			// The key is element 0 and element 2 joined by `_`. The same target with the same
			// argument is registered only once.
			string Mark = Runtime.concat(Runtime.concat(Runtime.toString(Runtime.callField(obj, "__get", 1915412854, new Array<object>(new object[]{0}))), "_"), Runtime.toString(Runtime.callField(obj, "__get", 1915412854, new Array<object>(new object[]{2}))));
			if (HxArraySort.GetArrayIndex(HxTimer.PieceArr, Mark, "Mark") == -1)
			{
				object one = null;
				// Wraps the key and the original array as `Mark` and `Param`. `Count` reads
				// `Param`, and the lookups match on `Mark`.
				one = ((object) (new DynamicObject(new Array<int>(new int[]{858745901, 1350758509}), new Array<object>(new object[]{Mark, obj}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))  );
				Runtime.callField(HxTimer.PieceArr, "push", 1247875546, new Array<object>(new object[]{one}));
			}
			
		}
	}
	
	public static   void ReleaseByMilis(object obj)
	{
		unchecked
		{
			// Rebuilds the same key as `RegisterByMilis` and removes the matching entry, if there
			// is one.
			int index = HxArraySort.GetArrayIndex(HxTimer.PieceArr, Runtime.concat(Runtime.concat(Runtime.toString(Runtime.callField(obj, "__get", 1915412854, new Array<object>(new object[]{0}))), "_"), Runtime.toString(Runtime.callField(obj, "__get", 1915412854, new Array<object>(new object[]{2})))), "Mark");
			if (index != -1)
			{
				Runtime.callField(HxTimer.PieceArr, "splice", 1067353468, new Array<object>(new object[]{index, 1}));
			}
			
		}
	}
	
	public static double old_time;
	
	public static double refresh_time;
	
	public static double now_time;
	
	public static double PriTime;
	
	public static double Piece;
	
	public static int count;
	
	public static int timeCount;
	
	public static object obj;
	
	public static   void Count()
	{
		unchecked
		{
			HxTimer.now_time = Date.now().date.Ticks / (double) (10000);
			// On the first call this passes at once, because `old_time` starts at -100000.
			if (HxTimer.now_time - HxTimer.old_time > 1000)
			{
				HxMainPromptBean.instance().initLeftInfo();
				if (HxStrengthen.isCountdown)
				{
					HxStrengthen.instance().strengthenCountdown();
				}
				
				// Walks the list from the end, so an entry that releases itself during its
				// callback does not shift the entries still to be visited.
				HxTimer.count = ((int) (Runtime.getField_f(HxTimer.ObjArr, "length", 520590566, true)) ) - 1;
				while (HxTimer.count >= 0)
				{
					// Passes the whole elapsed milliseconds, which can exceed 1000 when calls are
					// late. On the first call it is about the current time plus 100000.
					Runtime.callField(HxTimer.ObjArr[HxTimer.count], "TimeRunning", 1106357586, new Array<object>(new object[]{((int) (global::System.Math.Floor(HxTimer.now_time - HxTimer.old_time)) )}));
					HxTimer.count--;
				}
				
				HxTimer.old_time = HxTimer.now_time;
			}
			
			{
				int i = 0;
				// The length is read once, so entries added during the callbacks wait until the
				// next call.
				int length = ((int) (Runtime.getField_f(HxTimer.PieceArr, "length", 520590566, true)) );
				while (i < length)
				{
					int index = i++;
					HxTimer.obj = Runtime.getField(HxTimer.PieceArr[index], "Param", 1350758509, true);
					Runtime.callField(Runtime.callField(HxTimer.obj, "__get", 1915412854, new Array<object>(new object[]{0})), "TimePiece", 425266817, new Array<object>(new object[]{Runtime.callField(HxTimer.obj, "__get", 1915412854, new Array<object>(new object[]{2}))}));
				}
				
			}
			
			{
				HxTimer.count = ((int) (Runtime.getField_f(HxTimer.OnePieceArr, "length", 520590566, true)) ) - 1;
				while (HxTimer.count >= 0)
				{
					HxTimer.obj = HxTimer.OnePieceArr[HxTimer.count];
					// Any entry whose deadline is at or before now is removed before its callback
					// runs, so it fires only once.
					if (Runtime.toDouble(Runtime.callField(HxTimer.obj, "__get", 1915412854, new Array<object>(new object[]{4}))) <= HxTimer.now_time)
					{
						Runtime.callField(HxTimer.OnePieceArr, "splice", 1067353468, new Array<object>(new object[]{HxTimer.count, 1}));
						Runtime.callField(Runtime.callField(HxTimer.obj, "__get", 1915412854, new Array<object>(new object[]{0})), "TimeOnePiece", 1133897461, new Array<object>(new object[]{Runtime.callField(HxTimer.obj, "__get", 1915412854, new Array<object>(new object[]{2})), Runtime.callField(HxTimer.obj, "__get", 1915412854, new Array<object>(new object[]{3}))}));
					}
					
					HxTimer.count--;
				}
				
			}
			
			// While the game is not initialised, user info is reloaded every 30 seconds. Because
			// `refresh_time` starts at -100000, the first call reloads it at once.
			if (!HxLaucher.isGameInit && HxTimer.now_time - HxTimer.refresh_time > 30000)
			{
				HxTimer.refresh_time = HxTimer.now_time;
				HxRoleUser.instance().initUserInfo();
			}
			
		}
	}
	
	public static object __hx_createEmpty()
	{
		return new HxTimer(EmptyObject.EMPTY);
	}
	
	public static object __hx_create(Array arr)
	{
		return new HxTimer();
	}
	
	static HxTimer()
	{
		unchecked
		{
			HxTimer.ObjArr = new Array<object>(new object[]{});
			HxTimer.PieceArr = new Array<object>(new object[]{});
			HxTimer.OnePieceArr = new Array<object>(new object[]{});
			HxTimer.old_time = -100000;
			HxTimer.refresh_time = -100000;
		}
	}
}
