/*
 * Clicking this object loads the scene named Splash.
 */
using System;
using UnityEngine;

[Serializable]
public class homeNav : MonoBehaviour
{
    public virtual  void OnMouseDown()
    {
        Application.LoadLevel("Splash");
    }
    public virtual  void Main()
    {
    }
}
