/*
 * Shows a saber while the pointer is held on this object, choosing its colour from the Saber
 * preference that the click scripts store. Pressing enables one of three renderers and starts
 * looping audio, and releasing hides all three and stops the audio. While the pointer is held, the
 * vibe flag makes Update vibrate the handheld every frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class showSaber : MonoBehaviour
{
    public int whatSaber;
    public GameObject blueSaber, greenSaber, redSaber;
    public bool vibe;
    public AudioSource audioSource;
    public AudioClip aClip;

    public showSaber()
    {
        this.whatSaber = 1;
    }
    
    public virtual  void Start()
    {
        // Resets the choice to 1 (blue) at start, so any value stored earlier is discarded.
        PlayerPrefs.SetInt("Saber",1);
        blueSaber.GetComponent<Renderer>().enabled = false;
        greenSaber.GetComponent<Renderer>().enabled = false;
        redSaber.GetComponent<Renderer>().enabled = false;
        vibe = false;
    }
    
    public virtual  void OnMouseDown()
    {
        var whatColour = PlayerPrefs.GetInt("Saber");
        if (whatColour == 1)
        {
            blueSaber.GetComponent<Renderer>().enabled = true;
        }
        else
        {
            if (whatColour == 2)
            {
                redSaber.GetComponent<Renderer>().enabled = true;
            }
            else
            {
                // Any value other than 1 or 2, including the 3 set by greenClick, shows green.
                greenSaber.GetComponent<Renderer>().enabled = true;
            }
        }
        vibe = true;
        audioSource.clip = aClip;
        audioSource.Play();
        audioSource.loop = true;
    }
    
    public virtual  void OnMouseUp()
    {
        blueSaber.GetComponent<Renderer>().enabled = false;
        greenSaber.GetComponent<Renderer>().enabled = false;
        redSaber.GetComponent<Renderer>().enabled = false;
        vibe = false;
        audioSource.Stop();
    }
    
    public virtual  void Update()
    {
        if (vibe)
        {
            Handheld.Vibrate();
        }
    }
    
    public virtual  void Main()
    {
    }
}
