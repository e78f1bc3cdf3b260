/*
 * Clicking this object stores 1 under Saber, which showSaber shows as blue.
 */
using System;
using UnityEngine;

[Serializable]
public class blueClick : MonoBehaviour
{
    public virtual  void OnMouseDown()
    {
        PlayerPrefs.SetInt("Saber",1);
    }
    public virtual  void Main()
    {
    }
}
