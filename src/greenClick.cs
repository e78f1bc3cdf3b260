/*
 * Clicking this object stores 3 under Saber, which showSaber shows as green.
 */
using System;
using UnityEngine;

[Serializable]
public class greenClick : MonoBehaviour
{
    public virtual  void OnMouseDown()
    {
        PlayerPrefs.SetInt("Saber",3);
    }
    public virtual  void Main()
    {
    }
}
