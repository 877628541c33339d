/*
 * Runs a timed intro by switching which of five camera objects is active, ending on the player
 * camera. Start shows only the first and schedules each switch by name; each switch turns off only
 * the camera before it, so the steps rely on firing in this order.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraSequence : MonoBehaviour
{
    public virtual void Start()
    {
        firstcamera.SetActive(true);
        secondcamera.SetActive(false);
        thirdcamera.SetActive(false);
        storycamera.SetActive(false);
        playercamera.SetActive(false);
        // Invoke finds methods by name, so renaming a switch method silently drops its step.
        Invoke("second_camera", 3);
        Invoke("third_camera", 5);
        Invoke("story_camera", 8);
        Invoke("player_camera", 10);
        Invoke("PlayExplo", 7.5f);
    }

    public virtual void Update()
    {
    }

    public virtual void second_camera()
    {
        firstcamera.SetActive(false);
        secondcamera.SetActive(true);
    }

    public virtual void third_camera()
    {
        secondcamera.SetActive(false);
        thirdcamera.SetActive(true);
    }

    public virtual void story_camera()
    {
        thirdcamera.SetActive(false);
        storycamera.SetActive(true);
    }

    public virtual void player_camera()
    {
        storycamera.SetActive(false);
        playercamera.SetActive(true);
    }

    public virtual void PlayExplo()
    {
        // Requires an AudioSource on this same object; the clip plays at volume 0.7.
        GetComponent<AudioSource>().PlayOneShot(Explosion_Sound, 0.7f);
    }

    public virtual void Main()
    {
    }

    public GameObject firstcamera;

    public GameObject secondcamera;

    public GameObject thirdcamera;

    public GameObject storycamera;

    public GameObject playercamera;

    public AudioClip Explosion_Sound;
}
