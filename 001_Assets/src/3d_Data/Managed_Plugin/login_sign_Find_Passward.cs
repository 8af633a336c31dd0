/*
 * Component whose Start, Update and Main methods are all empty, so attaching it adds no behaviour.
 */
using UnityEngine;
using haxe.lang;
using haxe.io;
using System;

[System.Serializable]
public class Login_sign_Find_Passward : MonoBehaviour {

	public Login_sign_Find_Passward() {
	}

    public virtual void Start () {
    }

    public virtual void Update () {
    }

    public virtual void Main () {
    }
}
