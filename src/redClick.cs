/*
 * Clicking this object stores 2 under Saber, which showSaber shows as red.
 */
using System;
using UnityEngine;

[Serializable]
public class redClick : MonoBehaviour
{
    public virtual  void OnMouseDown()
    {
        PlayerPrefs.SetInt("Saber",2);
    }
    public virtual  void Main()
    {
    }
}
