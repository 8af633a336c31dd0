/*
 * Spawns a copy of the assigned m_twelveAnimals transform whenever on_release is called; Main does
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Create_TwelveAnimals_Button : MonoBehaviour
{
		public Transform m_twelveAnimals;
	
		public Create_TwelveAnimals_Button()
		{
		}
	
		public virtual void  on_release()
		{
			UnityEngine.Object.Instantiate(m_twelveAnimals);
		}
	
		public virtual void  Main()
		{
		}
}
