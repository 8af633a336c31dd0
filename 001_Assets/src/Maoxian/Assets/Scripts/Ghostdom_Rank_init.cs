/*
 * Clones one ranking row per entry under this object, stacked above StartPoint in pages of ten,
 * and keeps the clones in AllTxt. It fills a row's text meshes from a data object on request and
 * destroys all rows on demand. HxRanking_Create_all_Txt must run before the other two public
 * methods, since it creates AllTxt.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;
using haxe.root;

[Serializable]
public class Ghostdom_Rank_init : MonoBehaviour
{
	[NonSerialized]
	private static float V_length = 7.078125f;
	
	/// <summary>
	/// Vertical spacing between rows within a page.
	/// </summary>
	[NonSerialized]
	private static float H_length = 0.2968751f;
	
	/// <summary>
	/// Extra vertical spacing added for each full page.
	/// </summary>
	[NonSerialized]
	private static float page_length = 3f;
	
	[NonSerialized]
	private static int page_num = 10;
	
	/// <summary>
	/// Rows per page: the row index is split into a page and a slot within that page.
	/// </summary>
	[NonSerialized]
	private static int page_has_num = 10;
	private System.Collections.ArrayList AllTxt;
	public Transform Ranking_Txt;
	public Transform StartPoint;
	
	public virtual void Awake()
	{
	}
	
	public virtual void HxRanking_Create_all_Txt(int sum)
	{
		AllTxt = new System.Collections.ArrayList();
		for (int i = 0; i < sum; i++)
		
		{
			Vector3 vector = default(Vector3);
			vector.x = StartPoint.gameObject.transform.position.x;
			// Integer division picks the page. Row 23 lies on page 2 at slot 3, so y = start.y + 2
			// * 3 + 3 * 0.2968751, about 6.89 above StartPoint.
			vector.y = StartPoint.gameObject.transform.position.y + i / page_has_num * page_length + i % page_has_num * H_length;
			vector.z = StartPoint.gameObject.transform.position.z;
			// Each clone is created at the computed position and later named Ranking_ followed by
			// its index, for example Ranking_0.
			Transform transform = (UnityEngine.Object.Instantiate(((UnityEngine.Object) this.Ranking_Txt), vector, UnityEngine.Quaternion.identity) as Transform);
			transform.parent = base.gameObject.gameObject.transform;
			((UnityEngine.Object) transform.gameObject).name = Boo.Lang.Runtime.RuntimeServices.op_Addition( "Ranking_", i);
			AllTxt.Add(transform);
		}
	}
	
	/// <summary>
	/// num is a zero-based index into AllTxt and is shown as rank num + 1. data supplies
	/// PlayerName, playerLevel, playerStrength and totalStar.
	/// </summary>
	public virtual void HxRankingAccept_Set(int num, object data)
	{
		Ghostdom_Rank_init _g = this;
		Transform transform = AllTxt[num] as Transform;
		Transform transform2 = transform.FindChild("Ghost_rank_item_rank");
		_g.set_text_content(transform2, Boo.Lang.Runtime.RuntimeServices.op_Addition( num + 1, string.Empty));
		Transform transform3 = transform.FindChild("Ghost_rank_item_nickname");
		_g.set_text_content(transform3, Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(data, "PlayerName"), string.Empty));
		Transform transform4 = transform.FindChild("Ghost_rank_item_rank_level");
		_g.set_text_content(transform4, Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(data, "playerLevel"), string.Empty));
		Transform transform5 = transform.FindChild("Ghost_rank_item_rank_power");
		_g.set_text_content(transform5, Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(data, "playerStrength"), string.Empty));
		Transform transform6 = transform.FindChild("Ghost_rank_item_rank_starlevel");
		_g.set_text_content(transform6, Boo.Lang.Runtime.RuntimeServices.op_Addition( Reflect.field(data, "totalStar"), string.Empty));
	}
	
	private void set_text_content(Transform obj, string str)
	{
		TextMesh textMesh = (TextMesh) obj.gameObject.GetComponent(typeof(TextMesh));
		textMesh.text = str;
	}
	
	public virtual void Deleate_AllTxt()
	{
		Transform transform = null;
		for (int i = 0; i < AllTxt.Count; i++)
		
		{
			transform = AllTxt[i] as Transform;
			// DestroyImmediate removes each row at once, and the list is cleared only after the
			// loop.
			UnityEngine.Object.DestroyImmediate(transform.gameObject);
		}
		AllTxt.Clear();
	}
	
	public virtual void Main()
	{
	}
} // class Ghostdom_Rank_init
