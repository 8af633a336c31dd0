/*
 * Stores a player id that child buttons read when they post click events.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GraspingServantItem : MonoBehaviour
{
	public int playerId;

	public virtual void Main()
	{
	}
}
