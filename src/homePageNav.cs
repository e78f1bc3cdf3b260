/*
 * Loads the Laser scene on its own, three seconds after this object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class homePageNav : MonoBehaviour
{
    public virtual  void Start()
    {
        InvokeRepeating("Laser",3f,5f);
    }
    public virtual  void Laser()
    {
        Application.LoadLevel("Laser");
    }
    public virtual  void Main()
    {
    }
}
