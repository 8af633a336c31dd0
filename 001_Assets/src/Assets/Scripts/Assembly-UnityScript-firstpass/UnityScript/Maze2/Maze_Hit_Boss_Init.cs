/*
 * A MonoBehaviour whose Start, Update and Main methods all have empty bodies.
 */
using System;
using UnityEngine;

[Serializable]
public class Maze_Hit_Boss_Init : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
