/*
 * Start and Update are empty, so the component does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class DiscountStoresHide : MonoBehaviour
{
	
	public void Start () {

	}
	
	public void Update () {
	}
}
